/*
 * Forwards calls to a native IAudioClient2 through the slots of its Vtbl in the same way as the
 * audio client wrappers, adding the offload, client-property and buffer-limit calls in slots 16 to
 * 18. IsFormatSupported and QueryInterface return their HRESULT, and the others throw on failure.
 */
namespace Windows.Win32.Media.Audio;

/// <summary>
/// The calls this side makes into a native IAudioClient2, each through its own slot of the Vtbl.
/// </summary>
internal unsafe partial struct IAudioClient2
{
    internal Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// The size is in frames, not bytes: with 4-byte frames, 960 frames is 3,840 bytes.
    /// </summary>
    internal void GetBufferSize(uint* pNumBufferFrames) =>
        ((Vtbl*)lpVtbl)->GetBufferSize_5((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pNumBufferFrames).ThrowOnFailure();

    internal void GetStreamLatency(long* phnsLatency) =>
        ((Vtbl*)lpVtbl)->GetStreamLatency_6((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), phnsLatency).ThrowOnFailure();

    internal void GetCurrentPadding(uint* pNumPaddingFrames) =>
        ((Vtbl*)lpVtbl)->GetCurrentPadding_7((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pNumPaddingFrames).ThrowOnFailure();

    /// <summary>
    /// A shared-mode query needs a non-null ppClosestMatch. A close match comes back allocated by
    /// the callee, and the caller must free it.
    /// </summary>
    internal Windows.Win32.Foundation.HRESULT IsFormatSupported(AUDCLNT_SHAREMODE ShareMode, WAVEFORMATEX* pFormat, WAVEFORMATEX** ppClosestMatch) =>
        ((Vtbl*)lpVtbl)->IsFormatSupported_8((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ShareMode, pFormat, ppClosestMatch);

    internal void GetMixFormat(WAVEFORMATEX** ppDeviceFormat) =>
        ((Vtbl*)lpVtbl)->GetMixFormat_9((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ppDeviceFormat).ThrowOnFailure();

    internal void GetDevicePeriod(long* phnsDefaultDevicePeriod, long* phnsMinimumDevicePeriod) =>
        ((Vtbl*)lpVtbl)->GetDevicePeriod_10((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), phnsDefaultDevicePeriod, phnsMinimumDevicePeriod).ThrowOnFailure();

    internal void SetEventHandle(Windows.Win32.Foundation.HANDLE eventHandle) =>
        ((Vtbl*)lpVtbl)->SetEventHandle_14((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), eventHandle).ThrowOnFailure();

    internal void GetService(global::System.Guid* riid, void** ppv) =>
        ((Vtbl*)lpVtbl)->GetService_15((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppv).ThrowOnFailure();

    /// <summary>
    /// The BOOL written back applies only to the Category passed in.
    /// </summary>
    internal void IsOffloadCapable(AUDIO_STREAM_CATEGORY Category, Windows.Win32.Foundation.BOOL* pbOffloadCapable) =>
        ((Vtbl*)lpVtbl)->IsOffloadCapable_16((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), Category, pbOffloadCapable).ThrowOnFailure();

    /// <summary>
    /// The properties must be filled in, with cbSize set to 16, before this call. The audio client
    /// applies them to a stream that is initialized afterwards.
    /// </summary>
    internal void SetClientProperties(AudioClientProperties* pProperties) =>
        ((Vtbl*)lpVtbl)->SetClientProperties_17((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pProperties).ThrowOnFailure();

    /// <summary>
    /// bEventDriven selects the event-driven limits rather than the timer-driven ones. Both results
    /// are 100-nanosecond durations, so 30,000 means 3 ms.
    /// </summary>
    internal void GetBufferSizeLimits(WAVEFORMATEX* pFormat, Windows.Win32.Foundation.BOOL bEventDriven, long* phnsMinBufferDuration, long* phnsMaxBufferDuration) =>
        ((Vtbl*)lpVtbl)->GetBufferSizeLimits_18((IAudioClient2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pFormat, bEventDriven, phnsMinBufferDuration, phnsMaxBufferDuration).ThrowOnFailure();
}
