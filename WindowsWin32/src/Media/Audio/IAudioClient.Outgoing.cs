/*
 * Forwards calls to a native audio client through its Vtbl, passing the struct's own address as
 * the COM this pointer, so calls must be made on the struct reached through its native pointer and
 * never on a copy. QueryInterface, IsFormatSupported and Stop hand back their HRESULT, and the
 * rest throw on failure. Durations are in 100-nanosecond units and sizes are in frames.
 */
namespace Windows.Win32.Media.Audio;

/// <summary>
/// The calls this side makes into a native IAudioClient, each through its own slot of the Vtbl.
/// </summary>
internal unsafe partial struct IAudioClient
{
    internal Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// hnsBufferDuration is in 100-nanosecond units, so 200,000 asks for 20 ms, which at 48,000
    /// frames per second is 960 frames.
    /// </summary>
    internal void Initialize(AUDCLNT_SHAREMODE ShareMode, uint StreamFlags, long hnsBufferDuration, long hnsPeriodicity, WAVEFORMATEX* pFormat, global::System.Guid* AudioSessionGuid) =>
        ((Vtbl*)lpVtbl)->Initialize_4((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ShareMode, StreamFlags, hnsBufferDuration, hnsPeriodicity, pFormat, AudioSessionGuid).ThrowOnFailure();

    internal void GetBufferSize(uint* pNumBufferFrames) =>
        ((Vtbl*)lpVtbl)->GetBufferSize_5((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pNumBufferFrames).ThrowOnFailure();

    internal void GetStreamLatency(long* phnsLatency) =>
        ((Vtbl*)lpVtbl)->GetStreamLatency_6((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), phnsLatency).ThrowOnFailure();

    /// <summary>
    /// For a render stream the writable space is GetBufferSize minus this padding, so a 960-frame
    /// buffer with 480 frames of padding leaves 480 frames.
    /// </summary>
    internal void GetCurrentPadding(uint* pNumPaddingFrames) =>
        ((Vtbl*)lpVtbl)->GetCurrentPadding_7((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pNumPaddingFrames).ThrowOnFailure();

    /// <summary>
    /// The HRESULT is returned unchecked because a success code other than S_OK, or
    /// AUDCLNT_E_UNSUPPORTED_FORMAT, is an answer rather than an error.
    /// </summary>
    internal Windows.Win32.Foundation.HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, WAVEFORMATEX* pFormat, WAVEFORMATEX** ppClosestMatch) =>
        ((Vtbl*)lpVtbl)->IsFormatSupported_8((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ShareMode, pFormat, ppClosestMatch);

    internal void GetMixFormat(WAVEFORMATEX** ppDeviceFormat) =>
        ((Vtbl*)lpVtbl)->GetMixFormat_9((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ppDeviceFormat).ThrowOnFailure();

    internal void GetDevicePeriod(long* phnsDefaultDevicePeriod, long* phnsMinimumDevicePeriod) =>
        ((Vtbl*)lpVtbl)->GetDevicePeriod_10((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), phnsDefaultDevicePeriod, phnsMinimumDevicePeriod).ThrowOnFailure();

    internal void Start() =>
        ((Vtbl*)lpVtbl)->Start_11((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this)).ThrowOnFailure();

    /// <summary>
    /// Stop's HRESULT is not thrown, so the caller must inspect it.
    /// </summary>
    internal Windows.Win32.Foundation.HRESULT Stop() =>
        ((Vtbl*)lpVtbl)->Stop_12((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this));

    internal void SetEventHandle(Windows.Win32.Foundation.HANDLE eventHandle) =>
        ((Vtbl*)lpVtbl)->SetEventHandle_14((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), eventHandle).ThrowOnFailure();

    /// <summary>
    /// riid selects the service, such as a capture client. The pointer written to ppv holds a
    /// reference that the caller must release.
    /// </summary>
    internal void GetService(global::System.Guid* riid, void** ppv) =>
        ((Vtbl*)lpVtbl)->GetService_15((IAudioClient*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppv).ThrowOnFailure();
}
