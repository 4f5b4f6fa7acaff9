/*
 * Wraps a native geometry shader object for managed callers and lets a managed implementation
 * stand in for one when native code calls it. Instance methods turn spans and in-parameters into
 * pinned pointers and call the raw pointer overloads. The static UnmanagedCallersOnly methods are
 * the reverse path: they resolve pThis to the managed Interface object, call it, and convert any
 * failure into an HRESULT or a process exit. The nested Vtbl gives the slot layout that both paths
 * share.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Direct3D11;
#pragma warning disable CS8500, IDE1006, CA1401, CA2101, SYSLIB1054
/// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader"]/*' />
[Guid("38325B96-EFFB-4022-BA02-2E795B70275C")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
unsafe partial struct ID3D11GeometryShader : IVTable<ID3D11GeometryShader, ID3D11GeometryShader.Vtbl>, IComIID
{
    /// <summary>
    /// Must stay the first and only field, because native code treats the struct address as the
    /// object and reads the function table through it in Vtbl order.
    /// </summary>
    private void** lpVtbl;
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.QueryInterface(uint,void**)"]/*' />
    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
    {
        var guid = typeof(T).GUID;
        void* pv;
        // pv receives whatever the pointer overload writes. Only a successful hr means ppvObject
        // is usable.
        var hr = this.QueryInterface(&guid, &pv);
        ppvObject = (T*)pv;
        return hr;
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.GetDevice(ID3D11Device**)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static void GetDevice(ID3D11GeometryShader* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            // With no return value to report through, a failed unwrap is thrown here and then
            // reaches the FailFast below.
            ComHelpers.UnwrapCCW<ID3D11GeometryShader, Interface>(pThis, out var __ccw).ThrowOnFailure();
            __ccw.GetDevice(ppDevice);
        }
        catch (global::System.Exception __exception)
        {
            // The process exits here because a managed exception may not unwind into the native
            // caller and this method has no error code to return.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.GetPrivateData(ID3D11GeometryShader*,Guid*,uint*,void*)"]/*' />
    [OverloadResolutionPriority(1)]
    internal void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [Optional] global::System.Span<byte> pData)
    {
        // An empty or omitted pData pins to null, which is how a caller asks only for the stored
        // size. pDataSize must hold the buffer's capacity on entry and holds the actual size
        // afterwards.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (uint* pDataSize2 = &pDataSize)
        fixed (global::System.Guid* guid2 = &guid)
            GetPrivateData(guid2, pDataSize2, pData2);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.GetPrivateData(ID3D11GeometryShader*,Guid*,uint*,void*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11GeometryShader* pThis, global::System.Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            {
                // A failed lookup of the managed object is returned unchanged; otherwise the
                // implementation's own result is returned.
                var __hr = ComHelpers.UnwrapCCW<ID3D11GeometryShader, Interface>(pThis, out var __ccw);
                if (__hr.Failed) return __hr;
                return __ccw.GetPrivateData(guid, pDataSize, pData);
            }
        }
        catch (global::System.Exception __exception)
        {
            // Catching every exception keeps the unmanaged boundary intact and reports the
            // exception's HResult as the result.
            return __exception.HResult;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.SetPrivateData(ID3D11GeometryShader*,Guid*,uint,void*)"]/*' />
    internal void SetPrivateData(in global::System.Guid guid, [Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // DataSize is taken from the span, so a 16-byte span stores exactly 16 bytes; an empty
        // span passes 0 and a null pointer.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (global::System.Guid* guid2 = &guid)
            SetPrivateData(guid2, (uint)pData.Length, pData2);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.SetPrivateData(ID3D11GeometryShader*,Guid*,uint,void*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11GeometryShader* pThis, global::System.Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11GeometryShader, Interface>(pThis, out var __ccw);
                if (__hr.Failed) return __hr;
                return __ccw.SetPrivateData(guid, DataSize, pData);
            }
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.SetPrivateDataInterface(ID3D11GeometryShader*,Guid*,IUnknown*)"]/*' />
    [OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface(in global::System.Guid guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        // The interface pointer is forwarded untouched; only the GUID has to be fixed in memory
        // for the call.
        fixed (global::System.Guid* guid2 = &guid)
            SetPrivateDataInterface(guid2, pData);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11GeometryShader.SetPrivateDataInterface(ID3D11GeometryShader*,Guid*,IUnknown*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11GeometryShader* pThis, global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            {
                // Follows the same unwrap, check and forward pattern as the other
                // HRESULT-returning entry points.
                var __hr = ComHelpers.UnwrapCCW<ID3D11GeometryShader, Interface>(pThis, out var __ccw);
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
    /// Matches the Guid attribute above and gives the interface ID without parsing a string.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x38325B96, 0xEFFB, 0x4022, 0xBA, 0x02, 0x2E, 0x79, 0x5B, 0x70, 0x27, 0x5C);
    /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader" />
    [ComImport]
    [Guid("38325B96-EFFB-4022-BA02-2E795B70275C")]
    [InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// PreserveSig keeps the raw return values, so failures arrive as HRESULTs and GetDevice
        /// returns nothing.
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
    /// Slot order is fixed by the native layout: QueryInterface, AddRef and Release, then the
    /// device-child methods. Reordering any field would call the wrong function.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11GeometryShader*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11GeometryShader*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11GeometryShader*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11GeometryShader*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11GeometryShader*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11GeometryShader*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11GeometryShader*, global::System.Guid*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
    }
}
#pragma warning restore CS8500, IDE1006, CA1401, CA2101, SYSLIB1054
