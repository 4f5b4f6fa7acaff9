/*
 * Describes the DXGI factory interface at its fifth level for native COM calls. The struct holds
 * only the vtable pointer; Interface gives the runtime's COM interop the same methods in slot
 * order; and Vtbl lists the 29 unmanaged function pointers in that order. Two wrappers are defined
 * here: CreateSwapChainForHwnd, which throws on failure, and CheckFeatureSupport, which returns
 * its HRESULT. Both pass the struct's own address as the object pointer, so the struct must be
 * used through a pointer to the native object, never as a copy.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

[Guid("7632E1F5-EE65-4DCA-87FD-84CD75F8838D")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct IDXGIFactory5 : IVTable<IDXGIFactory5, IDXGIFactory5.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the only field, so the struct and the native object share an address and the first
    /// word is the method table pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Holds a static copy of the identifier in the Guid attribute; its address is what
    /// QueryInterface expects as riid for this interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x7632E1F5, 0xEE65, 0x4DCA, 0x87, 0xFD, 0x84, 0xCD, 0x75, 0xF8, 0x83, 0x8D);

    /// <summary>
    /// pFullscreenDesc and pRestrictToOutput may be null, as the Optional marks on the interface
    /// method show. A failing HRESULT becomes an exception through ThrowOnFailure, and on success
    /// *ppSwapChain holds a reference the caller must release.
    /// </summary>
    internal void CreateSwapChainForHwnd(IUnknown* pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain) =>
        ((Vtbl*)lpVtbl)->CreateSwapChainForHwnd_16((IDXGIFactory5*)Unsafe.AsPointer(ref this), pDevice, hWnd, pDesc, pFullscreenDesc, pRestrictToOutput, ppSwapChain).ThrowOnFailure();

    /// <summary>
    /// The result is returned unchecked, so an unsupported feature can be handled as a value.
    /// pFeatureSupportData must point to a buffer of exactly FeatureSupportDataSize bytes, of the
    /// type the feature expects. For example, DXGI_FEATURE_PRESENT_ALLOW_TEARING takes a BOOL: pass
    /// its address and a size of 4, and read it only when the HRESULT shows success.
    /// </summary>
    internal HRESULT CheckFeatureSupport(DXGI_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize) =>
        ((Vtbl*)lpVtbl)->CheckFeatureSupport_29((IDXGIFactory5*)Unsafe.AsPointer(ref this), Feature, pFeatureSupportData, FeatureSupportDataSize);

    /// <summary>
    /// Every inherited method is declared again with new, in base-to-derived order, because
    /// ComImport slots follow the interface's own declarations. The 26 methods after the three
    /// IUnknown slots line up with Vtbl slots 4 to 29.
    /// </summary>
    [ComImport]
    [Guid("7632E1F5-EE65-4DCA-87FD-84CD75F8838D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IDXGIFactory4.Interface, IDXGIFactory3.Interface, IDXGIFactory2.Interface, IDXGIFactory1.Interface, IDXGIFactory.Interface, IDXGIObject.Interface
    {
        /// <summary>
        /// PreserveSig returns the native HRESULT as it is instead of converting failures to
        /// exceptions.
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
        /// Returns a BOOL directly, not an HRESULT, so there is no failure code to test.
        /// </summary>
        [PreserveSig]
        new BOOL IsCurrent();

        [PreserveSig]
        new BOOL IsWindowedStereoEnabled();

        [PreserveSig]
        new HRESULT CreateSwapChainForHwnd(IUnknown* pDevice, HWND hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);

        [PreserveSig]
        new HRESULT CreateSwapChainForCoreWindow(IUnknown* pDevice, IUnknown* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);

        [PreserveSig]
        new HRESULT GetSharedResourceAdapterLuid(HANDLE hResource, LUID* pLuid);

        [PreserveSig]
        new HRESULT RegisterStereoStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);

        [PreserveSig]
        new HRESULT RegisterStereoStatusEvent(HANDLE hEvent, uint* pdwCookie);

        [PreserveSig]
        new void UnregisterStereoStatus(uint dwCookie);

        [PreserveSig]
        new HRESULT RegisterOcclusionStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie);

        [PreserveSig]
        new HRESULT RegisterOcclusionStatusEvent(HANDLE hEvent, uint* pdwCookie);

        [PreserveSig]
        new void UnregisterOcclusionStatus(uint dwCookie);

        [PreserveSig]
        new HRESULT CreateSwapChainForComposition(IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC1* pDesc, [Optional] IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain);

        /// <summary>
        /// Returns the flags the factory was created with as a plain value, with no HRESULT.
        /// </summary>
        [PreserveSig]
        new DXGI_CREATE_FACTORY_FLAGS GetCreationFlags();

        /// <summary>
        /// riid chooses the adapter interface written to ppvAdapter; a LUID that matches no adapter
        /// makes the call fail.
        /// </summary>
        [PreserveSig]
        new HRESULT EnumAdapterByLuid(LUID AdapterLuid, global::System.Guid* riid, void** ppvAdapter);

        [PreserveSig]
        new HRESULT EnumWarpAdapter(global::System.Guid* riid, void** ppvAdapter);

        /// <summary>
        /// This is the only method without new, so it is the one member this interface adds; it
        /// fills slot 29.
        /// </summary>
        [PreserveSig]
        HRESULT CheckFeatureSupport(DXGI_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize);
    }

    /// <summary>
    /// Each field is one native slot, in order, and its suffix is the slot's 1-based position.
    /// Inserting or moving a field shifts every later call onto the wrong native function.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// The three IUnknown methods fill slots 1 to 3, as in every COM method table.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, global::System.Guid*, uint, void*, HRESULT> SetPrivateData_4;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, global::System.Guid*, IUnknown*, HRESULT> SetPrivateDataInterface_5;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, global::System.Guid*, uint*, void*, HRESULT> GetPrivateData_6;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, global::System.Guid*, void**, HRESULT> GetParent_7;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, uint, IDXGIAdapter**, HRESULT> EnumAdapters_8;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HWND, DXGI_MWA_FLAGS, HRESULT> MakeWindowAssociation_9;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HWND*, HRESULT> GetWindowAssociation_10;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, IUnknown*, DXGI_SWAP_CHAIN_DESC*, IDXGISwapChain**, HRESULT> CreateSwapChain_11;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HMODULE, IDXGIAdapter**, HRESULT> CreateSoftwareAdapter_12;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, uint, IDXGIAdapter1**, HRESULT> EnumAdapters1_13;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, BOOL> IsCurrent_14;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, BOOL> IsWindowedStereoEnabled_15;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, IUnknown*, HWND, DXGI_SWAP_CHAIN_DESC1*, DXGI_SWAP_CHAIN_FULLSCREEN_DESC*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForHwnd_16;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, IUnknown*, IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForCoreWindow_17;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HANDLE, LUID*, HRESULT> GetSharedResourceAdapterLuid_18;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HWND, uint, uint*, HRESULT> RegisterStereoStatusWindow_19;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HANDLE, uint*, HRESULT> RegisterStereoStatusEvent_20;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, uint, void> UnregisterStereoStatus_21;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HWND, uint, uint*, HRESULT> RegisterOcclusionStatusWindow_22;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, HANDLE, uint*, HRESULT> RegisterOcclusionStatusEvent_23;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, uint, void> UnregisterOcclusionStatus_24;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, IUnknown*, DXGI_SWAP_CHAIN_DESC1*, IDXGIOutput*, IDXGISwapChain1**, HRESULT> CreateSwapChainForComposition_25;
        /// <summary>
        /// Returns the flag value directly, matching GetCreationFlags in Interface.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, DXGI_CREATE_FACTORY_FLAGS> GetCreationFlags_26;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, LUID, global::System.Guid*, void**, HRESULT> EnumAdapterByLuid_27;
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, global::System.Guid*, void**, HRESULT> EnumWarpAdapter_28;
        /// <summary>
        /// This is slot 29, the slot that the CheckFeatureSupport wrapper above calls.
        /// </summary>
        internal delegate* unmanaged[Stdcall]<IDXGIFactory5*, DXGI_FEATURE, void*, uint, HRESULT> CheckFeatureSupport_29;
    }
}
