/*
 * Declares a native compute-shader object that adds no methods of its own. The Vtbl stops at slot
 * 7, the last device-child slot, and the ComImport interface only redeclares inherited members.
 * The struct and the interface share one GUID, which is the identifier QueryInterface is asked
 * for.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// A compute shader; it adds no members to ID3D11DeviceChild.
/// </summary>
[Guid("4F5B196E-C2BD-495E-BD01-1FDED38E4969")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11ComputeShader : IVTable<ID3D11ComputeShader, ID3D11ComputeShader.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field, so the struct has exactly the layout of the native object header.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Matches the Guid attribute on both the struct and the interface; a mismatch would make
    /// QueryInterface request a different type.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x4F5B196E, 0xC2BD, 0x495E, 0xBD, 0x01, 0x1F, 0xDE, 0xD3, 0x8E, 0x49, 0x69);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11ComputeShader. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11ComputeShader*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11ComputeShader*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11ComputeShader*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11ComputeShader*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11ComputeShader*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11ComputeShader*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11ComputeShader*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
    }

    /// <summary>
    /// Redeclaring the four device-child members with new keeps them in slots 4 to 7 of this
    /// interface's table.
    /// </summary>
    [ComImport]
    [Guid("4F5B196E-C2BD-495E-BD01-1FDED38E4969")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : ID3D11DeviceChild.Interface
    {
        /// <summary>
        /// PreserveSig keeps the native void return; the device comes back only through ppDevice.
        /// </summary>
        [PreserveSig]
        new void GetDevice(ID3D11Device** ppDevice);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* guid, IUnknown* pData);
    }
}
