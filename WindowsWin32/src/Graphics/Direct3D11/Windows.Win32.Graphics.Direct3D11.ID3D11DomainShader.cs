/*
 * Gives managed code a typed view of a native domain shader object and lets a managed object be
 * exposed to native callers under the same layout. Managed callers use the instance wrappers,
 * which pin spans and GUIDs and forward raw pointers to the pointer overloads. Native callers
 * enter through the static UnmanagedCallersOnly entry points, which recover the managed Interface
 * implementation from the object pointer and forward the call to it. Vtbl fixes the slot order
 * that both directions depend on.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Direct3D11;
#pragma warning disable CS8500, IDE1006, CA1401, CA2101, SYSLIB1054
/// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader"]/*' />
[Guid("F582C508-0F36-490C-9977-31EECE268CFA")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
unsafe partial struct ID3D11DomainShader : IVTable<ID3D11DomainShader, ID3D11DomainShader.Vtbl>, IComIID
{
    /// <summary>
    /// As the struct's only field, this pointer to the function table sits at offset zero, so a
    /// pointer to a native object can be read as a pointer to this struct, and every call goes
    /// through the slot order in Vtbl.
    /// </summary>
    private void** lpVtbl;
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.QueryInterface(uint,void**)"]/*' />
    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppvObject) where T : unmanaged
    {
        // The interface ID comes from T's Guid attribute, so T must be one of these interop
        // structs; the caller must check the returned HRESULT before using ppvObject.
        var guid = typeof(T).GUID;
        void* pv;
        var hr = this.QueryInterface(&guid, &pv);
        ppvObject = (T*)pv;
        return hr;
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.GetDevice(ID3D11Device**)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static void GetDevice(ID3D11DomainShader* pThis, ID3D11Device** ppDevice)
    {
        try
        {
            // GetDevice returns nothing, so a failure to recover the managed object can only
            // surface as an exception, which the catch below handles.
            ComHelpers.UnwrapCCW<ID3D11DomainShader, Interface>(pThis, out var __ccw).ThrowOnFailure();
            __ccw.GetDevice(ppDevice);
        }
        catch (global::System.Exception __exception)
        {
            // An exception must not cross into native code from an UnmanagedCallersOnly method,
            // and there is no HRESULT to carry it, so the process is ended instead.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.GetPrivateData(ID3D11DomainShader*,Guid*,uint*,void*)"]/*' />
    [OverloadResolutionPriority(1)]
    internal void GetPrivateData(in global::System.Guid guid, ref uint pDataSize, [Optional] global::System.Span<byte> pData)
    {
        // Pinning an empty span yields a null pointer, so the default pData passes a null buffer.
        // A caller can read the required size into pDataSize first and then call again with a
        // buffer of that length; pDataSize carries the buffer length in and the written size out.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (uint* pDataSize2 = &pDataSize)
        fixed (global::System.Guid* guid2 = &guid)
            GetPrivateData(guid2, pDataSize2, pData2);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.GetPrivateData(ID3D11DomainShader*,Guid*,uint*,void*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT GetPrivateData(ID3D11DomainShader* pThis, global::System.Guid* guid, uint* pDataSize, [Optional] void* pData)
    {
        try
        {
            {
                // If the managed object cannot be recovered from pThis, that failing HRESULT goes
                // straight back and the implementation is never called.
                var __hr = ComHelpers.UnwrapCCW<ID3D11DomainShader, Interface>(pThis, out var __ccw);
                if (__hr.Failed) return __hr;
                return __ccw.GetPrivateData(guid, pDataSize, pData);
            }
        }
        catch (global::System.Exception __exception)
        {
            // A managed exception becomes its HResult, so the native caller sees an ordinary
            // failure code.
            return __exception.HResult;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.SetPrivateData(ID3D11DomainShader*,Guid*,uint,void*)"]/*' />
    internal void SetPrivateData(in global::System.Guid guid, [Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // The count passed on is the span's own length, so size and buffer always agree; an empty
        // span sends 0 with a null pointer.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        fixed (global::System.Guid* guid2 = &guid)
            SetPrivateData(guid2, (uint)pData.Length, pData2);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.SetPrivateData(ID3D11DomainShader*,Guid*,uint,void*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT SetPrivateData(ID3D11DomainShader* pThis, global::System.Guid* guid, uint DataSize, [Optional] void* pData)
    {
        try
        {
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11DomainShader, Interface>(pThis, out var __ccw);
                if (__hr.Failed) return __hr;
                return __ccw.SetPrivateData(guid, DataSize, pData);
            }
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.SetPrivateDataInterface(ID3D11DomainShader*,Guid*,IUnknown*)"]/*' />
    [OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface(in global::System.Guid guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        // Only the GUID needs pinning; pData is already a raw pointer and is passed on as given,
        // null included.
        fixed (global::System.Guid* guid2 = &guid)
            SetPrivateDataInterface(guid2, pData);
    }
    /// <include file='Windows.Win32.Graphics.Direct3D11.xml' path='doc/member[@name="ID3D11DomainShader.SetPrivateDataInterface(ID3D11DomainShader*,Guid*,IUnknown*)"]/*' />
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
    static Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(ID3D11DomainShader* pThis, global::System.Guid* guid, [Optional] Windows.Win32.System.Com.IUnknown* pData)
    {
        try
        {
            {
                var __hr = ComHelpers.UnwrapCCW<ID3D11DomainShader, Interface>(pThis, out var __ccw);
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
    /// Holds the same identifier as the struct's Guid attribute, as a ready-made value.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0xF582C508, 0x0F36, 0x490C, 0x99, 0x77, 0x31, 0xEE, 0xCE, 0x26, 0x8C, 0xFA);
    /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11DomainShader" />
    [ComImport]
    [Guid("F582C508-0F36-490C-9977-31EECE268CFA")]
    [InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// Each member is PreserveSig, so the HRESULT comes back as a value rather than being
        /// thrown by the runtime.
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
    /// Field order must match the native table exactly: the three IUnknown slots come first, then
    /// the four device-child methods. Each pointer takes the object pointer as its first argument.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11DomainShader*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11DomainShader*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11DomainShader*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11DomainShader*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11DomainShader*, global::System.Guid*, uint*, void*, Windows.Win32.Foundation.HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11DomainShader*, global::System.Guid*, uint, void*, Windows.Win32.Foundation.HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11DomainShader*, global::System.Guid*, Windows.Win32.System.Com.IUnknown*, Windows.Win32.Foundation.HRESULT> SetPrivateDataInterface_7;
    }
}
#pragma warning restore CS8500, IDE1006, CA1401, CA2101, SYSLIB1054
