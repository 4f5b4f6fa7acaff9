/*
 * Mirrors the native ID3D11Asynchronous object in two forms that share one GUID. The first is a
 * struct whose only field is the function-table pointer, read through Vtbl by slot index. The
 * second is a ComImport interface that the runtime binds by the same slot order. GetDataSize is
 * the one slot past the device-child members.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Base of queries, predicates and counters: GetDataSize gives the size of the data that
/// ID3D11DeviceContext.GetData returns for it.
/// </summary>
[Guid("4B35D0CD-1E15-4258-9C98-1B1333F6DD3B")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11Asynchronous : IVTable<ID3D11Asynchronous, ID3D11Asynchronous.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only instance field, so the struct has the layout of a native COM object: its
    /// first pointer-sized word addresses the function table that Vtbl describes.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Same value as the Guid attribute, built from its constructor parts so no string is parsed at
    /// run time.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x4B35D0CD, 0x1E15, 0x4258, 0x9C, 0x98, 0x1B, 0x13, 0x33, 0xF6, 0xDD, 0x3B);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11Asynchronous. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// Takes no argument but the object and returns the size directly, with no HRESULT to
        /// check.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11Asynchronous*, uint> GetDataSize_8;
    }

    /// <summary>
    /// InterfaceIsIUnknown lets the runtime supply slots 1 to 3 itself, so this interface lists
    /// only the members from slot 4 on.
    /// </summary>
    [ComImport]
    [Guid("4B35D0CD-1E15-4258-9C98-1B1333F6DD3B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData);

        [PreserveSig]
        uint GetDataSize();
    }
}
