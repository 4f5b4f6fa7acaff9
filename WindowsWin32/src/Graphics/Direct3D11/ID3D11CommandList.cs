/*
 * Declares the native command-list object over one GUID, once as a struct holding only the
 * function-table pointer with Vtbl naming each slot, and once as a ComImport interface bound by
 * the same slot order. Beyond the device-child members it has a single slot, GetContextFlags,
 * which both forms place at index 8.
 */
using global::System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// Recorded commands from a deferred context, replayed by ExecuteCommandList.
/// </summary>
[Guid("A24BC4D1-769E-43F7-8013-98FF566C18E2")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct ID3D11CommandList : IVTable<ID3D11CommandList, ID3D11CommandList.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Only field, so the struct is one pointer wide, matching the native object header.
    /// </summary>
    private void** lpVtbl;

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xA24BC4D1, 0x769E, 0x43F7, 0x80, 0x13, 0x98, 0xFF, 0x56, 0x6C, 0x18, 0xE2);

    /// <summary>
    /// Native slot order: IUnknown in slots 1 to 3, ID3D11DeviceChild in 4 to 7, then the members of
    /// ID3D11CommandList. Field Name_N is slot N.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, ID3D11Device**, void> GetDevice_4;
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_5;
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_7;
        /// <summary>
        /// Returns the flags as a plain uint with no HRESULT, so there is no failure path to check.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<ID3D11CommandList*, uint> GetContextFlags_8;
    }

    /// <summary>
    /// With InterfaceIsIUnknown the runtime provides QueryInterface, AddRef and Release itself, so
    /// the declared members start at slot 4.
    /// </summary>
    [ComImport]
    [Guid("A24BC4D1-769E-43F7-8013-98FF566C18E2")]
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

        /// <summary>
        /// PreserveSig keeps the native uint return. Without it, the runtime would expect an
        /// HRESULT and treat the value as a trailing out parameter.
        /// </summary>
        [PreserveSig]
        uint GetContextFlags();
    }
}
