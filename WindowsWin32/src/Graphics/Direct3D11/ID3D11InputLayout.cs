/*
 * Declares the managed view of a native input-layout COM object in two forms. The first is a
 * struct whose only field points at the native function table, read through Vtbl. The second is a
 * ComImport interface for runtime-managed COM calls. Both follow the same slot order: IUnknown,
 * then the four ID3D11DeviceChild members, and nothing more.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// How vertex buffer data is laid out for the input-assembler stage; no members beyond
/// ID3D11DeviceChild.
/// </summary>
[Guid("E4819DDC-4CF0-4025-BD26-5DE82A3E07B7")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11InputLayout : IVTable<ID3D11InputLayout, ID3D11InputLayout.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field, so the struct's address is the native object pointer; it points to a table laid
    /// out as Vtbl.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Same GUID as the Guid attribute, built from numbers so no string parsing happens at run
    /// time.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xE4819DDC, 0x4CF0, 0x4025, 0xBD, 0x26, 0x5D, 0xE8, 0x2A, 0x3E, 0x07, 0xB7);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11InputLayout. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Fields are read by position, so their order must match the native slots exactly; moving
        /// one calls the wrong function. Each uses Stdcall and takes the object pointer first.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11InputLayout*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        /// <summary>
        /// Returns the new reference count.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11InputLayout*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11InputLayout*, uint> Release_3;
        /// <summary>
        /// Returns nothing, so there is no HRESULT to check; ppDevice receives the device pointer.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11InputLayout*, ID3D11Device**, void> GetDevice_4;
        /// <summary>
        /// pDataSize is a pointer so the callee can both read and update it.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11InputLayout*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        /// <summary>
        /// The size goes by value here, unlike slot 5.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11InputLayout*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11InputLayout*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
    }

    /// <summary>
    /// InterfaceIsIUnknown makes the runtime supply slots 1 to 3, so declared members begin at slot
    /// 4.
    /// </summary>
    [ComImport]
    [Guid("E4819DDC-4CF0-4025-BD26-5DE82A3E07B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// Base members are redeclared with new, in slot order, because COM interop lays out the
        /// vtable only from this interface's own declarations.
        /// </summary>
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        /// <summary>
        /// PreserveSig returns the HRESULT instead of turning a failure into an exception.
        /// </summary>
        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

        /// <summary>
        /// Slot 6; the HRESULT is returned, not thrown.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

        /// <summary>
        /// Slot 7, the last slot in this interface.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData);
    }
}
