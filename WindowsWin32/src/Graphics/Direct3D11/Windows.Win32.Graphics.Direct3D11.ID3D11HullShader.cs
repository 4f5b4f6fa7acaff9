/*
 * Provides the interop layout for a native hull shader object in both directions. Managed code
 * calls through the instance wrappers, which pin their arguments and reach the pointer overloads.
 * Native code calls the static UnmanagedCallersOnly methods, which find the managed Interface
 * behind pThis, forward to it, and never let an exception escape. Vtbl records the order of the
 * seven function slots that native objects and these entry points must agree on.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Direct3D11;
#pragma warning disable CS8500, IDE1006, CA1401, CA2101, SYSLIB1054
/// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader"]/*' />
[Guid("8E5C6061-628A-4C8E-8264-BBE45CB3D5DD")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
unsafe partial struct ID3D11HullShader : IVTable<ID3D11HullShader, ID3D11HullShader.Vtbl>, IComIID
{
    /// <summary>
    /// The function-table pointer is the struct's whole content, so a native object pointer and a
    /// pointer to this struct are the same address.
    /// </summary>
    private void** lpVtbl;
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.QueryInterface(uint,void**)"]/*' />
    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
    {
        // T's Guid attribute supplies the requested interface ID. Use ppvObject only when hr
        // reports success.
        var guid = typeof(T).GUID;
        void* pv;
        var hr = this.QueryInterface(&guid, &pv);
        ppvObject = (T*)pv;
        return hr;
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.GetDevice(ID3D11Device**)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static void GetDevice(ID3D11HullShader* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            // ThrowOnFailure is the only way to signal a failed unwrap from a void method; the
            // resulting exception is caught below.
            ComHelpers.UnwrapCCW<ID3D11HullShader, Interface>(pThis, out var __ccw).ThrowOnFailure();
            __ccw.GetDevice(ppDevice);
        }
        catch (global::System.Exception __exception)
        {
            // Rather than let an exception unwind into native code from a method with no HRESULT,
            // the process is terminated.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.GetPrivateData(ID3D11HullShader*,Guid*,uint*,void*)"]/*' />
    [OverloadResolutionPriority(1)]
    internal void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [Optional] global::System.Span<byte> pData)
    {
        // Pass an empty span to receive just the size in pDataSize, since an empty span pins to a
        // null pointer. Then pass a span of that size with pDataSize set to its length to receive
        // the bytes.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (uint* pDataSize2 = &pDataSize)
        fixed (global::System.Guid* guid2 = &guid)
            GetPrivateData(guid2, pDataSize2, pData2);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.GetPrivateData(ID3D11HullShader*,Guid*,uint*,void*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11HullShader* pThis, global::System.Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            {
                // The managed object behind pThis must be found first; if not, that HRESULT is the
                // result and nothing else runs.
                var __hr = ComHelpers.UnwrapCCW<ID3D11HullShader, Interface>(pThis, out var __ccw);
                if (__hr.Failed) return __hr;
                return __ccw.GetPrivateData(guid, pDataSize, pData);
            }
        }
        catch (global::System.Exception __exception)
        {
            // Reports the exception's HResult so the failure crosses the unmanaged boundary as a
            // code.
            return __exception.HResult;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.SetPrivateData(ID3D11HullShader*,Guid*,uint,void*)"]/*' />
    internal void SetPrivateData(in global::System.Guid guid, [Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // Length and pointer come from the same span, so they cannot disagree; an empty span gives
        // 0 and null.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (global::System.Guid* guid2 = &guid)
            SetPrivateData(guid2, (uint)pData.Length, pData2);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.SetPrivateData(ID3D11HullShader*,Guid*,uint,void*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11HullShader* pThis, global::System.Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11HullShader, Interface>(pThis, out var __ccw);
                if (__hr.Failed) return __hr;
                return __ccw.SetPrivateData(guid, DataSize, pData);
            }
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.SetPrivateDataInterface(ID3D11HullShader*,Guid*,IUnknown*)"]/*' />
    [OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface(in global::System.Guid guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        // pData needs no pinning because it is already unmanaged, and null is passed through as
        // given.
        fixed (global::System.Guid* guid2 = &guid)
            SetPrivateDataInterface(guid2, pData);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11HullShader.SetPrivateDataInterface(ID3D11HullShader*,Guid*,IUnknown*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11HullShader* pThis, global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            {
                // Same order as the other entry points: unwrap, return early on failure, otherwise
                // return what the implementation returns.
                var __hr = ComHelpers.UnwrapCCW<ID3D11HullShader, Interface>(pThis, out var __ccw);
                if (__hr.Failed) return __hr;
                return __ccw.SetPrivateDataInterface(guid, pData);
            }
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }
    /// <summary>
    /// The interface ID as a value, identical to the Guid attribute on the struct.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x8E5C6061, 0x628A, 0x4C8E, 0x82, 0x64, 0xBB, 0xE4, 0x5C, 0xB3, 0xD5, 0xDD);
    /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11HullShader" />
    [ComImport]
    [Guid("8E5C6061-628A-4C8E-8264-BBE45CB3D5DD")]
    [InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// With PreserveSig the methods return HRESULTs directly instead of having the runtime
        /// throw.
        /// </summary>
        [PreserveSig]
        void GetDevice(ID3D11Device** ppDevice);
        [PreserveSig]
        Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, [Optional] void* pData);
        [PreserveSig]
        Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, [Optional] void* pData);
        [PreserveSig]
        Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData);
    }

    /// <summary>
    /// The native table's exact order: the three IUnknown slots, then GetDevice and the three
    /// private-data methods, each taking the object pointer first.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11HullShader*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11HullShader*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11HullShader*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11HullShader*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11HullShader*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11HullShader*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11HullShader*, global::System.Guid*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
    }
}
#pragma warning restore CS8500, IDE1006, CA1401, CA2101, SYSLIB1054
