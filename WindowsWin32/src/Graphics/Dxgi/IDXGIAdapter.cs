/*
 * Mirrors the native DXGI adapter interface in two matching forms. One is a struct laid over the
 * native object, whose lpVtbl field leads to the Vtbl table of unmanaged function pointers; the
 * other is a ComImport interface for runtime-managed calls. The Vtbl puts IUnknown in slots 1 to
 * 3, the IDXGIObject members in 4 to 7 and the adapter's own members in 8 to 10, and the interface
 * declares the inherited members again in that same order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("2411E7E1-12AC-4CCF-BD14-9798E8534DC0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIAdapter : IVTable<IDXGIAdapter, IDXGIAdapter.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field, so the struct's address equals the native object's address and its first value
    /// is the vtable pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Must stay equal to the Guid attributes on the struct and the interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x2411E7E1, 0x12AC, 0x4CCF, 0xBD, 0x14, 0x97, 0x98, 0xE8, 0x53, 0x4D, 0xC0);

    [ComImport]
    [Guid("2411E7E1-12AC-4CCF-BD14-9798E8534DC0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIObject.Interface
    {
        /// <summary>
        /// Declared again with new because a ComImport interface gets vtable slots only for members
        /// it declares itself; dropping these four would move EnumOutputs from slot 8 to slot 4.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* Name, [Optional] IUnknown* pUnknown);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT GetParent(global::System.Guid* riid, void** ppParent);

        /// <summary>
        /// Output is a zero-based index. With PreserveSig the HRESULT comes back as a value, so an
        /// enumeration loop stops on the failing code returned past the last output instead of
        /// catching an exception.
        /// </summary>
        [PreserveSig]
        HRESULT EnumOutputs(uint Output, IDXGIOutput** ppOutput);

        [PreserveSig]
        HRESULT GetDesc(DXGI_ADAPTER_DESC* pDesc);

        [PreserveSig]
        HRESULT CheckInterfaceSupport(global::System.Guid* InterfaceName, long* pUMDVersion);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, uint, IDXGIOutput**, HRESULT> EnumOutputs_8;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, DXGI_ADAPTER_DESC*, HRESULT> GetDesc_9;
        internal delegate* unmanaged[Stdcall]<IDXGIAdapter*, global::System.Guid*, long*, HRESULT> CheckInterfaceSupport_10;
    }
}
