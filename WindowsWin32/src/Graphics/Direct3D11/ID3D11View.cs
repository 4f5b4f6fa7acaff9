/*
 * Mirrors the native Direct3D 11 view interface in two forms that must agree slot for slot. One is
 * a blittable struct whose only field is the object's vtable pointer, called through the Vtbl
 * function-pointer table; the other is a ComImport interface for runtime-managed COM calls. Both
 * list the eight native methods in the same order, so adding or reordering a member in one without
 * the other sends calls to the wrong native function.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// A view of a resource. The concrete views (render target, shader resource, depth-stencil,
/// unordered access) derive from it and add GetDesc after GetResource.
/// </summary>
[Guid("839D1216-BB2E-412B-B7F4-A9DBEBE08ED1")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11View : IVTable<ID3D11View, ID3D11View.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field, so the struct can be laid over a native object: the first pointer-sized value of
    /// a COM object is its vtable address.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Must hold the same value as the Guid attributes on the struct and the interface; change all
    /// three together.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x839D1216, 0xBB2E, 0x412B, 0xB7, 0xF4, 0xA9, 0xDB, 0xEB, 0xE0, 0x8E, 0xD1);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11View. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Each entry takes the object pointer as its first argument, standing in for the native
        /// this.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11View*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11View*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11View*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11View*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11View*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11View*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11View*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
        internal delegate* unmanaged[Stdcall]<ID3D11View*, ID3D11Resource**, void> GetResource_8;
    }

    [ComImport]
    [Guid("839D1216-BB2E-412B-B7F4-A9DBEBE08ED1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// Inherited members are declared again with new because a ComImport interface gets vtable
        /// slots only for the methods it declares itself, placed after IUnknown; without them
        /// GetResource would be called through slot 4 instead of 8.
        /// </summary>
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData);

        /// <summary>
        /// PreserveSig is required because the native method returns void, and without it the
        /// runtime would expect an HRESULT return. The resource written to ppResource carries a
        /// reference that the caller must Release.
        /// </summary>
        [PreserveSig]
        void GetResource(ID3D11Resource** ppResource);
    }
}
