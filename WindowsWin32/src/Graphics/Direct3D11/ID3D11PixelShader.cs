/*
 * Gives a native pixel shader COM object two managed shapes. One is a struct holding only a
 * function-table pointer, with Vtbl naming each slot. The other is a ComImport interface the
 * runtime can call through. This type adds no members, so both stop at slot 7, ending with the
 * ID3D11DeviceChild members.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// A pixel shader; it adds no members to ID3D11DeviceChild.
/// </summary>
[Guid("EA82E40D-51DC-4F33-93D4-DB7C9125AE8C")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11PixelShader : IVTable<ID3D11PixelShader, ID3D11PixelShader.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Only field, so a pointer to this struct is the native COM pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Numeric form of the Guid attribute's value, avoiding a runtime parse.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xEA82E40D, 0x51DC, 0x4F33, 0x93, 0xD4, 0xDB, 0x7C, 0x91, 0x25, 0xAE, 0x8C);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11PixelShader. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Slot order must match the native table, because the struct is overlaid on it by
        /// position. QueryInterface returns an HRESULT.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11PixelShader*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        /// <summary>
        /// Returns the reference count after incrementing.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11PixelShader*, uint> AddRef_2;
        /// <summary>
        /// Returns the reference count after decrementing.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11PixelShader*, uint> Release_3;
        /// <summary>
        /// Returns void, so failure cannot be reported; the device comes back through ppDevice.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11PixelShader*, ID3D11Device**, void> GetDevice_4;
        /// <summary>
        /// The size travels through a pointer, readable and writable by the callee.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11PixelShader*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        /// <summary>
        /// The size is passed by value.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11PixelShader*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        /// <summary>
        /// Takes an IUnknown pointer as the stored value.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11PixelShader*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
    }

    /// <summary>
    /// With InterfaceIsIUnknown the runtime provides QueryInterface, AddRef and Release, so the
    /// first declared member maps to slot 4.
    /// </summary>
    [ComImport]
    [Guid("EA82E40D-51DC-4F33-93D4-DB7C9125AE8C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// The new redeclarations reproduce the base slots in order; interop does not inherit
        /// vtable layout from the base interface.
        /// </summary>
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        /// <summary>
        /// PreserveSig keeps the raw HRESULT as the return value.
        /// </summary>
        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

        /// <summary>
        /// Slot 6; the caller checks the HRESULT.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

        /// <summary>
        /// Slot 7; the caller checks the HRESULT.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData);
    }
}
