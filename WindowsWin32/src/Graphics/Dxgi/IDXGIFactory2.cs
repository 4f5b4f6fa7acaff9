/*
 * Describes the DXGI factory interface at its second extension level for native COM calls, in two
 * matching views: a ComImport Interface for the runtime's built-in COM interop, and a Vtbl struct
 * of unmanaged function pointers in native slot order. The struct holds only the vtable pointer,
 * so an IDXGIFactory2* received from native code can be used as a pointer to this struct. Each
 * call goes through one Vtbl slot and takes that object pointer as its first argument. Both views
 * must keep the same method order, because native code finds a method only by its position in the
 * table.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("50C83A1C-E072-4C48-87B0-3630FA36A6D0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIFactory2 : IVTable<IDXGIFactory2, IDXGIFactory2.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only field, so the struct's address is the COM object's address and its first
    /// word points to the table that Vtbl describes. Adding a field before it would break every
    /// call.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Holds the same identifier as the Guid attribute as a static value, so code can take its
    /// address and pass it as the riid argument of QueryInterface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x50C83A1C, 0xE072, 0x4C48, 0x87, 0xB0, 0x36, 0x30, 0xFA, 0x36, 0xA6, 0xD0);

    /// <summary>
    /// A ComImport interface gets its slots only from its own declarations, in order, so each
    /// inherited method is declared again with new. They come first so that they follow the three
    /// IUnknown slots exactly as Vtbl does.
    /// </summary>
    [ComImport]
    [Guid("50C83A1C-E072-4C48-87B0-3630FA36A6D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIFactory1.Interface, IDXGIFactory.Interface, IDXGIObject.Interface
    {
        /// <summary>
        /// PreserveSig keeps the native HRESULT as the return value instead of letting interop turn
        /// failures into exceptions, so the caller must test it.
        /// </summary>
        [PreserveSig]
        new HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

        [PreserveSig]
        new HRESULT SetPrivateDataInterface(global::System.Guid* Name, [Optional] IUnknown* pUnknown);

        [PreserveSig]
        new HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

        [PreserveSig]
        new HRESULT GetParent(global::System.Guid* riid, void** ppParent);

        [PreserveSig]
        new HRESULT EnumAdapters(uint Adapter, IDXGIAdapter** ppAdapter);

        [PreserveSig]
        new HRESULT MakeWindowAssociation(HWND WindowHandle, DXGI_MWA_FLAGS Flags);

        [PreserveSig]
        new HRESULT GetWindowAssociation(HWND* pWindowHandle);

        [PreserveSig]
        new HRESULT CreateSwapChain(IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain);

        [PreserveSig]
        new HRESULT CreateSoftwareAdapter(HMODULE Module, IDXGIAdapter** ppAdapter);

        [PreserveSig]
        new HRESULT EnumAdapters1(uint Adapter, IDXGIAdapter1** ppAdapter);

        /// <summary>
        /// Returns a BOOL directly rather than an HRESULT, so there is no error code to check.
        /// </summary>
        [PreserveSig]
        new BOOL IsCurrent();

        /// <summary>
        /// This is the first member declared without new; from here on these are the methods this
        /// interface adds, filling Vtbl slots 15 to 25.
        /// </summary>
        [PreserveSig]
        BOOL IsWindowedStereoEnabled();

        /// <summary>
        /// pFullscreenDesc and pRestrictToOutput are marked Optional and may be null. On success
        /// the swap chain comes back through ppSwapChain as a reference the caller owns and must
        /// release.
        /// </summary>
        [PreserveSig]
        HRESULT CreateSwapChainForHwnd(IUnknown* pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);

        [PreserveSig]
        HRESULT CreateSwapChainForCoreWindow(IUnknown* pDevice, IUnknown* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);

        [PreserveSig]
        HRESULT GetSharedResourceAdapterLuid(HANDLE hResource, LUID* pLuid);

        /// <summary>
        /// The registration writes a cookie into *pdwCookie, and that cookie is the value
        /// UnregisterStereoStatus takes to end it. The window is sent wMsg when the stereo status
        /// changes.
        /// </summary>
        [PreserveSig]
        HRESULT RegisterStereoStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);

        [PreserveSig]
        HRESULT RegisterStereoStatusEvent(HANDLE hEvent, uint* pdwCookie);

        /// <summary>
        /// Returns void, so no failure is reported back through this call.
        /// </summary>
        [PreserveSig]
        void UnregisterStereoStatus(uint dwCookie);

        /// <summary>
        /// Works like the stereo registration: the cookie written to *pdwCookie is what
        /// UnregisterOcclusionStatus later takes.
        /// </summary>
        [PreserveSig]
        HRESULT RegisterOcclusionStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);

        [PreserveSig]
        HRESULT RegisterOcclusionStatusEvent(HANDLE hEvent, uint* pdwCookie);

        [PreserveSig]
        void UnregisterOcclusionStatus(uint dwCookie);

        [PreserveSig]
        HRESULT CreateSwapChainForComposition(IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);
    }

    /// <summary>
    /// Field order is the native slot order, and the number after each name is the slot's 1-based
    /// position: QueryInterface_1 is slot 1 and CreateSwapChainForComposition_25 is the last of 25.
    /// Inserting, removing or reordering a field would send calls to the wrong native method.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// The first three slots are the IUnknown methods that every COM method table begins with.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, uint, IDXGIAdapter**, HRESULT> EnumAdapters_8;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HWND, DXGI_MWA_FLAGS, HRESULT> MakeWindowAssociation_9;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HWND*, HRESULT> GetWindowAssociation_10;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**, HRESULT> CreateSwapChain_11;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HMODULE, IDXGIAdapter**, HRESULT> CreateSoftwareAdapter_12;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, uint, IDXGIAdapter1**, HRESULT> EnumAdapters1_13;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, BOOL> IsCurrent_14;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, BOOL> IsWindowedStereoEnabled_15;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, IUnknown*, HWND, DXGI_SWAP_CHAIN_DESC1*, DXGI_SWAP_CHAIN_FULLSCREEN_DESC*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForHwnd_16;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, IUnknown*, IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForCoreWindow_17;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HANDLE, LUID*, HRESULT> GetSharedResourceAdapterLuid_18;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HWND, uint, uint*, HRESULT> RegisterStereoStatusWindow_19;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HANDLE, uint*, HRESULT> RegisterStereoStatusEvent_20;
        /// <summary>
        /// The void return matches UnregisterStereoStatus in Interface. Each delegate type must
        /// match the native signature exactly, since a call through an unmanaged function pointer
        /// is not checked at run time.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, uint, void> UnregisterStereoStatus_21;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HWND, uint, uint*, HRESULT> RegisterOcclusionStatusWindow_22;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, HANDLE, uint*, HRESULT> RegisterOcclusionStatusEvent_23;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, uint, void> UnregisterOcclusionStatus_24;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory2*, IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForComposition_25;
    }
}
