/*
 * Gives IDXGIFactory4 wrappers for its factory methods, including EnumAdapterByLuid and
 * EnumWarpAdapter at slots 27 and 28. Each wrapper calls through lpVtbl with the struct's own
 * address as the object pointer. Failures are raised through ThrowOnFailure, except in
 * QueryInterface and CreateSwapChain, which return the HRESULT.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

internal unsafe partial struct IDXGIFactory4
{
    /// <summary>
    /// This is valid only when the struct is the native object reached through an IDXGIFactory4
    /// pointer; otherwise Unsafe.AsPointer(ref this) gives the address of a copy.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IDXGIFactory4*)Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_4((IDXGIFactory4*)Unsafe.AsPointer(ref this), Name, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* Name, IUnknown* pUnknown) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_5((IDXGIFactory4*)Unsafe.AsPointer(ref this), Name, pUnknown).ThrowOnFailure();

    internal void GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_6((IDXGIFactory4*)Unsafe.AsPointer(ref this), Name, pDataSize, pData).ThrowOnFailure();

    internal void GetParent(global::System.Guid* riid, void** ppParent) =>
        ((Vtbl*)lpVtbl)->GetParent_7((IDXGIFactory4*)Unsafe.AsPointer(ref this), riid, ppParent).ThrowOnFailure();

    internal void GetWindowAssociation(HWND* pWindowHandle) =>
        ((Vtbl*)lpVtbl)->GetWindowAssociation_10((IDXGIFactory4*)Unsafe.AsPointer(ref this), pWindowHandle).ThrowOnFailure();

    /// <summary>
    /// The HRESULT is returned unchecked; the caller must test it before reading *ppSwapChain.
    /// </summary>
    internal HRESULT CreateSwapChain(IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain) =>
        ((Vtbl*)lpVtbl)->CreateSwapChain_11((IDXGIFactory4*)Unsafe.AsPointer(ref this), pDevice, pDesc, ppSwapChain);

    internal void CreateSoftwareAdapter(HMODULE Module, IDXGIAdapter** ppAdapter) =>
        ((Vtbl*)lpVtbl)->CreateSoftwareAdapter_12((IDXGIFactory4*)Unsafe.AsPointer(ref this), Module, ppAdapter).ThrowOnFailure();

    /// <summary>
    /// pWindow is typed only as IUnknown*, so the compiler does not check which kind of window
    /// object is passed.
    /// </summary>
    internal void CreateSwapChainForCoreWindow(IUnknown* pDevice, IUnknown* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain) =>
        ((Vtbl*)lpVtbl)->CreateSwapChainForCoreWindow_17((IDXGIFactory4*)Unsafe.AsPointer(ref this), pDevice, pWindow, pDesc, pRestrictToOutput, ppSwapChain).ThrowOnFailure();

    internal void GetSharedResourceAdapterLuid(HANDLE hResource, LUID* pLuid) =>
        ((Vtbl*)lpVtbl)->GetSharedResourceAdapterLuid_18((IDXGIFactory4*)Unsafe.AsPointer(ref this), hResource, pLuid).ThrowOnFailure();

    internal void RegisterStereoStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie) =>
        ((Vtbl*)lpVtbl)->RegisterStereoStatusWindow_19((IDXGIFactory4*)Unsafe.AsPointer(ref this), WindowHandle, wMsg, pdwCookie).ThrowOnFailure();

    internal void RegisterStereoStatusEvent(HANDLE hEvent, uint* pdwCookie) =>
        ((Vtbl*)lpVtbl)->RegisterStereoStatusEvent_20((IDXGIFactory4*)Unsafe.AsPointer(ref this), hEvent, pdwCookie).ThrowOnFailure();

    internal void RegisterOcclusionStatusWindow(HWND WindowHandle, uint wMsg, uint* pdwCookie) =>
        ((Vtbl*)lpVtbl)->RegisterOcclusionStatusWindow_22((IDXGIFactory4*)Unsafe.AsPointer(ref this), WindowHandle, wMsg, pdwCookie).ThrowOnFailure();

    internal void RegisterOcclusionStatusEvent(HANDLE hEvent, uint* pdwCookie) =>
        ((Vtbl*)lpVtbl)->RegisterOcclusionStatusEvent_23((IDXGIFactory4*)Unsafe.AsPointer(ref this), hEvent, pdwCookie).ThrowOnFailure();

    internal void CreateSwapChainForComposition(IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput* pRestrictToOutput, IDXGISwapChain1** ppSwapChain) =>
        ((Vtbl*)lpVtbl)->CreateSwapChainForComposition_25((IDXGIFactory4*)Unsafe.AsPointer(ref this), pDevice, pDesc, pRestrictToOutput, ppSwapChain).ThrowOnFailure();

    /// <summary>
    /// riid selects the adapter interface written to ppvAdapter; for example, passing the address
    /// of an adapter type's IID_Guid returns a pointer of that type. A LUID that matches no adapter
    /// makes the call fail, which ThrowOnFailure reports as an exception.
    /// </summary>
    internal void EnumAdapterByLuid(LUID AdapterLuid, global::System.Guid* riid, void** ppvAdapter) =>
        ((Vtbl*)lpVtbl)->EnumAdapterByLuid_27((IDXGIFactory4*)Unsafe.AsPointer(ref this), AdapterLuid, riid, ppvAdapter).ThrowOnFailure();

    /// <summary>
    /// Returns the software (WARP) adapter through ppvAdapter, in the interface requested by riid;
    /// the caller owns the returned reference.
    /// </summary>
    internal void EnumWarpAdapter(global::System.Guid* riid, void** ppvAdapter) =>
        ((Vtbl*)lpVtbl)->EnumWarpAdapter_28((IDXGIFactory4*)Unsafe.AsPointer(ref this), riid, ppvAdapter).ThrowOnFailure();
}
