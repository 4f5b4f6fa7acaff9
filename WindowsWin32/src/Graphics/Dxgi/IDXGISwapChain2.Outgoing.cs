/*
 * Exposes the native slots of this later swap chain interface in the same way. Each method casts
 * lpVtbl to Vtbl* and passes the address of this struct as the object, so the struct must be used
 * through a pointer to the native object and not a copy. Failures of most calls become exceptions
 * through ThrowOnFailure. QueryInterface, Present, ResizeBuffers, Present1 and
 * SetMaximumFrameLatency return the raw HRESULT instead. GetFrameLatencyWaitableObject returns a
 * handle with no HRESULT at all, so the caller checks those results itself.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Dxgi;

internal unsafe partial struct IDXGISwapChain2
{
    /// <summary>
    /// Like the other raw-result methods, QueryInterface returns its HRESULT so a missing interface
    /// is a testable result rather than an exception.
    /// </summary>
    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IDXGISwapChain2*)Unsafe.AsPointer(ref this), riid, ppvObject);

    internal void SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_4((IDXGISwapChain2*)Unsafe.AsPointer(ref this), Name, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* Name, IUnknown* pUnknown) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_5((IDXGISwapChain2*)Unsafe.AsPointer(ref this), Name, pUnknown).ThrowOnFailure();

    internal void GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_6((IDXGISwapChain2*)Unsafe.AsPointer(ref this), Name, pDataSize, pData).ThrowOnFailure();

    internal void GetParent(global::System.Guid* riid, void** ppParent) =>
        ((Vtbl*)lpVtbl)->GetParent_7((IDXGISwapChain2*)Unsafe.AsPointer(ref this), riid, ppParent).ThrowOnFailure();

    internal void GetDevice(global::System.Guid* riid, void** ppDevice) =>
        ((Vtbl*)lpVtbl)->GetDevice_8((IDXGISwapChain2*)Unsafe.AsPointer(ref this), riid, ppDevice).ThrowOnFailure();

    /// <summary>
    /// Present returns its HRESULT so status results from presenting reach the caller instead of
    /// being thrown.
    /// </summary>
    internal HRESULT Present(uint SyncInterval, DXGI_PRESENT Flags) =>
        ((Vtbl*)lpVtbl)->Present_9((IDXGISwapChain2*)Unsafe.AsPointer(ref this), SyncInterval, Flags);

    internal void GetBuffer(uint Buffer, global::System.Guid* riid, void** ppSurface) =>
        ((Vtbl*)lpVtbl)->GetBuffer_10((IDXGISwapChain2*)Unsafe.AsPointer(ref this), Buffer, riid, ppSurface).ThrowOnFailure();

    internal void GetFullscreenState(BOOL* pFullscreen, IDXGIOutput** ppTarget) =>
        ((Vtbl*)lpVtbl)->GetFullscreenState_12((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pFullscreen, ppTarget).ThrowOnFailure();

    /// <summary>
    /// The five arguments go to the native slot unchanged and in the table's order, and the result
    /// is returned for the caller to check.
    /// </summary>
    internal HRESULT ResizeBuffers(uint BufferCount, uint Width, uint Height, DXGI_FORMAT NewFormat, uint SwapChainFlags) =>
        ((Vtbl*)lpVtbl)->ResizeBuffers_14((IDXGISwapChain2*)Unsafe.AsPointer(ref this), BufferCount, Width, Height, NewFormat, SwapChainFlags);

    internal void ResizeTarget(DXGI_MODE_DESC* pNewTargetParameters) =>
        ((Vtbl*)lpVtbl)->ResizeTarget_15((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pNewTargetParameters).ThrowOnFailure();

    internal void GetFrameStatistics(DXGI_FRAME_STATISTICS* pStats) =>
        ((Vtbl*)lpVtbl)->GetFrameStatistics_17((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pStats).ThrowOnFailure();

    internal void GetLastPresentCount(uint* pLastPresentCount) =>
        ((Vtbl*)lpVtbl)->GetLastPresentCount_18((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pLastPresentCount).ThrowOnFailure();

    internal void GetHwnd(HWND* pHwnd) =>
        ((Vtbl*)lpVtbl)->GetHwnd_21((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pHwnd).ThrowOnFailure();

    internal void GetCoreWindow(global::System.Guid* refiid, void** ppUnk) =>
        ((Vtbl*)lpVtbl)->GetCoreWindow_22((IDXGISwapChain2*)Unsafe.AsPointer(ref this), refiid, ppUnk).ThrowOnFailure();

    internal HRESULT Present1(uint SyncInterval, DXGI_PRESENT PresentFlags, DXGI_PRESENT_PARAMETERS* pPresentParameters) =>
        ((Vtbl*)lpVtbl)->Present1_23((IDXGISwapChain2*)Unsafe.AsPointer(ref this), SyncInterval, PresentFlags, pPresentParameters);

    internal void SetBackgroundColor(DXGI_RGBA* pColor) =>
        ((Vtbl*)lpVtbl)->SetBackgroundColor_26((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pColor).ThrowOnFailure();

    internal void GetBackgroundColor(DXGI_RGBA* pColor) =>
        ((Vtbl*)lpVtbl)->GetBackgroundColor_27((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pColor).ThrowOnFailure();

    internal void GetRotation(DXGI_MODE_ROTATION* pRotation) =>
        ((Vtbl*)lpVtbl)->GetRotation_29((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pRotation).ThrowOnFailure();

    /// <summary>
    /// Both sizes are written through the two pointers, each of which must point at writable
    /// storage for one uint.
    /// </summary>
    internal void GetSourceSize(uint* pWidth, uint* pHeight) =>
        ((Vtbl*)lpVtbl)->GetSourceSize_31((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pWidth, pHeight).ThrowOnFailure();

    /// <summary>
    /// The HRESULT is returned, so a rejected latency value reaches the caller as a value, not an
    /// exception.
    /// </summary>
    internal HRESULT SetMaximumFrameLatency(uint MaxLatency) =>
        ((Vtbl*)lpVtbl)->SetMaximumFrameLatency_32((IDXGISwapChain2*)Unsafe.AsPointer(ref this), MaxLatency);

    internal void GetMaximumFrameLatency(uint* pMaxLatency) =>
        ((Vtbl*)lpVtbl)->GetMaximumFrameLatency_33((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pMaxLatency).ThrowOnFailure();

    /// <summary>
    /// The slot returns the handle directly, so there is no HRESULT to check, and nothing here
    /// wraps or closes the handle; its lifetime is up to the caller.
    /// </summary>
    internal HANDLE GetFrameLatencyWaitableObject() =>
        ((Vtbl*)lpVtbl)->GetFrameLatencyWaitableObject_34((IDXGISwapChain2*)Unsafe.AsPointer(ref this));

    /// <summary>
    /// The matrix is passed by pointer: SetMatrixTransform reads it, and GetMatrixTransform writes
    /// one back into the same kind of storage.
    /// </summary>
    internal void SetMatrixTransform(DXGI_MATRIX_3X2_F* pMatrix) =>
        ((Vtbl*)lpVtbl)->SetMatrixTransform_35((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pMatrix).ThrowOnFailure();

    internal void GetMatrixTransform(DXGI_MATRIX_3X2_F* pMatrix) =>
        ((Vtbl*)lpVtbl)->GetMatrixTransform_36((IDXGISwapChain2*)Unsafe.AsPointer(ref this), pMatrix).ThrowOnFailure();
}
