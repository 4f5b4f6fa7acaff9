/*
 * Mirrors the native DXGI factory interface, the starting point for enumerating adapters, linking
 * the factory to a window and building swap chains from a DXGI_SWAP_CHAIN_DESC. The struct form
 * calls native methods through lpVtbl and the Vtbl table, and the ComImport interface lets the
 * runtime make the same calls on a managed COM object. Both put IUnknown in slots 1 to 3,
 * IDXGIObject in 4 to 7 and the factory methods in 8 to 12, in one order that must not change.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("7B7166EC-21C7-44AE-B21A-C9AE321AE369")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIFactory : IVTable<IDXGIFactory, IDXGIFactory.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Sole field; the native object's vtable pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Must stay equal to the Guid attributes on the struct and the interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x7B7166EC, 0x21C7, 0x44AE, 0xB2, 0x1A, 0xC9, 0xAE, 0x32, 0x1A, 0xE3, 0x69);

    [ComImport]
    [Guid("7B7166EC-21C7-44AE-B21A-C9AE321AE369")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIObject.Interface
    {
        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* Name, [Optional] IUnknown* pUnknown);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT GetParent(global::System.Guid* riid, void** ppParent);

        /// <summary>
        /// Adapter is a zero-based index. The returned HRESULT shows when the index has gone past
        /// the last adapter, so loops check it instead of catching an exception.
        /// </summary>
        [PreserveSig]
        HRESULT EnumAdapters(uint Adapter, IDXGIAdapter** ppAdapter);

        [PreserveSig]
        HRESULT MakeWindowAssociation(HWND WindowHandle, DXGI_MWA_FLAGS Flags);

        [PreserveSig]
        HRESULT GetWindowAssociation(HWND* pWindowHandle);

        /// <summary>
        /// pDevice takes IUnknown so any device interface can be passed without a cast; on success
        /// *ppSwapChain holds a new reference that the caller must Release.
        /// </summary>
        [PreserveSig]
        HRESULT CreateSwapChain(IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain);

        [PreserveSig]
        HRESULT CreateSoftwareAdapter(HMODULE Module, IDXGIAdapter** ppAdapter);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, uint, IDXGIAdapter**, HRESULT> EnumAdapters_8;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, HWND, DXGI_MWA_FLAGS, HRESULT> MakeWindowAssociation_9;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, HWND*, HRESULT> GetWindowAssociation_10;
        /// <summary>
        /// Slot 11; its arguments are in the same order as those of the interface method above.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**, HRESULT> CreateSwapChain_11;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory*, HMODULE, IDXGIAdapter**, HRESULT> CreateSoftwareAdapter_12;
    }
}
