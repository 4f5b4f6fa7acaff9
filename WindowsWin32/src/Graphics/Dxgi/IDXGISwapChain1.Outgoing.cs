/*
 * Exposes each native slot of the swap chain as a method on the struct. Each method casts the
 * table pointer to Vtbl* and passes the address of this struct as the object. Most methods turn a
 * failing HRESULT into an exception with ThrowOnFailure, while QueryInterface and Present1 return
 * the HRESULT untouched. Because the native side receives the address of this, the struct must be
 * reached through a pointer to the native object, never through a copy.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

internal unsafe partial struct IDXGISwapChain1
{
    /// <summary>
    /// The result is returned rather than thrown, so an interface the object lacks shows up as a
    /// failing value the caller can test.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IDXGISwapChain1*)Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_4((IDXGISwapChain1*)Unsafe.AsPointer(ref this), Name, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* Name, IUnknown* pUnknown) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_5((IDXGISwapChain1*)Unsafe.AsPointer(ref this), Name, pUnknown).ThrowOnFailure();

    /// <summary>
    /// pDataSize is read and rewritten by the native call, so going in it must hold the capacity of
    /// pData.
    /// </summary>
    internal void GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_6((IDXGISwapChain1*)Unsafe.AsPointer(ref this), Name, pDataSize, pData).ThrowOnFailure();

    internal void GetParent(global::System.Guid* riid, void** ppParent) =>
        ((Vtbl*)lpVtbl)->GetParent_7((IDXGISwapChain1*)Unsafe.AsPointer(ref this), riid, ppParent).ThrowOnFailure();

    internal void GetDevice(global::System.Guid* riid, void** ppDevice) =>
        ((Vtbl*)lpVtbl)->GetDevice_8((IDXGISwapChain1*)Unsafe.AsPointer(ref this), riid, ppDevice).ThrowOnFailure();

    internal void GetBuffer(uint Buffer, global::System.Guid* riid, void** ppSurface) =>
        ((Vtbl*)lpVtbl)->GetBuffer_10((IDXGISwapChain1*)Unsafe.AsPointer(ref this), Buffer, riid, ppSurface).ThrowOnFailure();

    internal void GetFullscreenState(BOOL* pFullscreen, IDXGIOutput** ppTarget) =>
        ((Vtbl*)lpVtbl)->GetFullscreenState_12((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pFullscreen, ppTarget).ThrowOnFailure();

    internal void ResizeTarget(DXGI_MODE_DESC* pNewTargetParameters) =>
        ((Vtbl*)lpVtbl)->ResizeTarget_15((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pNewTargetParameters).ThrowOnFailure();

    internal void GetFrameStatistics(DXGI_FRAME_STATISTICS* pStats) =>
        ((Vtbl*)lpVtbl)->GetFrameStatistics_17((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pStats).ThrowOnFailure();

    internal void GetLastPresentCount(uint* pLastPresentCount) =>
        ((Vtbl*)lpVtbl)->GetLastPresentCount_18((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pLastPresentCount).ThrowOnFailure();

    internal void GetHwnd(HWND* pHwnd) =>
        ((Vtbl*)lpVtbl)->GetHwnd_21((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pHwnd).ThrowOnFailure();

    internal void GetCoreWindow(global::System.Guid* refiid, void** ppUnk) =>
        ((Vtbl*)lpVtbl)->GetCoreWindow_22((IDXGISwapChain1*)Unsafe.AsPointer(ref this), refiid, ppUnk).ThrowOnFailure();

    /// <summary>
    /// Present1 is left unchecked because presenting can report success codes other than S_OK that
    /// the caller may need to see.
    /// </summary>
    internal HRESULT Present1(uint SyncInterval, DXGI_PRESENT PresentFlags, DXGI_PRESENT_PARAMETERS* pPresentParameters) =>
        ((Vtbl*)lpVtbl)->Present1_23((IDXGISwapChain1*)Unsafe.AsPointer(ref this), SyncInterval, PresentFlags, pPresentParameters);

    internal void SetBackgroundColor(DXGI_RGBA* pColor) =>
        ((Vtbl*)lpVtbl)->SetBackgroundColor_26((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pColor).ThrowOnFailure();

    internal void GetBackgroundColor(DXGI_RGBA* pColor) =>
        ((Vtbl*)lpVtbl)->GetBackgroundColor_27((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pColor).ThrowOnFailure();

    internal void GetRotation(DXGI_MODE_ROTATION* pRotation) =>
        ((Vtbl*)lpVtbl)->GetRotation_29((IDXGISwapChain1*)Unsafe.AsPointer(ref this), pRotation).ThrowOnFailure();
}
