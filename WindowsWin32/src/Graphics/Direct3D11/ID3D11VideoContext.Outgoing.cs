/*
 * Exposes a native video context's decoding, video-processing, crypto-session and
 * authenticated-channel calls as methods on a struct that overlays the native object. Every method
 * takes the struct's address with Unsafe.AsPointer, reads a function from the table lpVtbl points
 * to, and calls it with that address first and the caller's arguments after, in the same order and
 * unchanged. No managed state is kept beyond lpVtbl, and no call order is enforced here. Results
 * return as a raw HRESULT or int, go through ThrowOnFailure with nothing returned, or are not
 * checked at all.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// The outgoing calls of ID3D11VideoContext: each goes through the native function table, slot by
/// slot as the Vtbl declares it.
/// </summary>
internal unsafe partial struct ID3D11VideoContext
{
    /// <summary>
    /// The HRESULT is returned untouched, so a failed interface lookup reaches the caller as a
    /// value rather than an exception.
    /// </summary>
    internal global::Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// guid, pDataSize and pData are forwarded as given, so the caller owns both the size and the
    /// buffer. The status goes to ThrowOnFailure instead of back to the caller.
    /// </summary>
    internal void GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->GetPrivateData_5((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pDataSize, pData).ThrowOnFailure();

    /// <summary>
    /// DataSize must describe the bytes at pData, because the native call receives both unchanged.
    /// </summary>
    internal void SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_6((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, DataSize, pData).ThrowOnFailure();

    /// <summary>
    /// Hands the IUnknown pointer to the native object under the given GUID, and the status goes
    /// through ThrowOnFailure.
    /// </summary>
    internal void SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_7((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pData).ThrowOnFailure();

    /// <summary>
    /// The native call fills pBufferSize and ppBuffer, and the wrapper neither copies nor frees the
    /// buffer they describe.
    /// </summary>
    internal void GetDecoderBuffer(ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_BUFFER_TYPE Type, uint* pBufferSize, void** ppBuffer) =>
        ((Vtbl*)lpVtbl)->GetDecoderBuffer_8((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDecoder, Type, pBufferSize, ppBuffer).ThrowOnFailure();

    /// <summary>
    /// ContentKeySize and pContentKey travel together as one key buffer, and a failing status goes
    /// to ThrowOnFailure.
    /// </summary>
    internal void DecoderBeginFrame(ID3D11VideoDecoder* pDecoder, ID3D11VideoDecoderOutputView* pView, uint ContentKeySize, void* pContentKey) =>
        ((Vtbl*)lpVtbl)->DecoderBeginFrame_10((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDecoder, pView, ContentKeySize, pContentKey).ThrowOnFailure();

    /// <summary>
    /// NumBuffers tells the native side how many D3D11_VIDEO_DECODER_BUFFER_DESC entries
    /// pBufferDesc holds. For 3 buffers, pBufferDesc must point at 3 consecutive entries.
    /// </summary>
    internal void SubmitDecoderBuffers(ID3D11VideoDecoder* pDecoder, uint NumBuffers, D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDesc) =>
        ((Vtbl*)lpVtbl)->SubmitDecoderBuffers_12((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDecoder, NumBuffers, pBufferDesc).ThrowOnFailure();

    /// <summary>
    /// The native result is returned as a plain int, without ThrowOnFailure, so the caller has to
    /// interpret it.
    /// </summary>
    internal int DecoderExtension(ID3D11VideoDecoder* pDecoder, D3D11_VIDEO_DECODER_EXTENSION* pExtensionData) =>
        ((Vtbl*)lpVtbl)->DecoderExtension_13((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDecoder, pExtensionData);

    /// <summary>
    /// The YCbCr flag is passed by value next to pColor, and no status is checked.
    /// </summary>
    internal void VideoProcessorSetOutputBackgroundColor(ID3D11VideoProcessor* pVideoProcessor, global::Windows.Win32.Foundation.BOOL YCbCr, D3D11_VIDEO_COLOR* pColor) =>
        ((Vtbl*)lpVtbl)->VideoProcessorSetOutputBackgroundColor_15((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, YCbCr, pColor);

    internal void VideoProcessorSetOutputColorSpace(ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace) =>
        ((Vtbl*)lpVtbl)->VideoProcessorSetOutputColorSpace_16((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pColorSpace);

    /// <summary>
    /// DataSize bytes at pData go out under pExtensionGuid, and the native int result is returned
    /// unchanged.
    /// </summary>
    internal int VideoProcessorSetOutputExtension(ID3D11VideoProcessor* pVideoProcessor, global::System.Guid* pExtensionGuid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->VideoProcessorSetOutputExtension_20((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pExtensionGuid, DataSize, pData);

    /// <summary>
    /// Enabled and pRect are both outputs, so each must point to writable memory.
    /// </summary>
    internal void VideoProcessorGetOutputTargetRect(ID3D11VideoProcessor* pVideoProcessor, global::Windows.Win32.Foundation.BOOL* Enabled, global::Windows.Win32.Foundation.RECT* pRect) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetOutputTargetRect_21((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, Enabled, pRect);

    internal void VideoProcessorGetOutputBackgroundColor(ID3D11VideoProcessor* pVideoProcessor, global::Windows.Win32.Foundation.BOOL* pYCbCr, D3D11_VIDEO_COLOR* pColor) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetOutputBackgroundColor_22((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pYCbCr, pColor);

    internal void VideoProcessorGetOutputColorSpace(ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetOutputColorSpace_23((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pColorSpace);

    /// <summary>
    /// Fills both the alpha fill mode and a stream index through separate pointers.
    /// </summary>
    internal void VideoProcessorGetOutputAlphaFillMode(ID3D11VideoProcessor* pVideoProcessor, D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillMode, uint* pStreamIndex) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetOutputAlphaFillMode_24((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pAlphaFillMode, pStreamIndex);

    internal void VideoProcessorGetOutputConstriction(ID3D11VideoProcessor* pVideoProcessor, global::Windows.Win32.Foundation.BOOL* pEnabled, global::Windows.Win32.Foundation.SIZE* pSize) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetOutputConstriction_25((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pEnabled, pSize);

    internal void VideoProcessorGetOutputStereoMode(ID3D11VideoProcessor* pVideoProcessor, global::Windows.Win32.Foundation.BOOL* pEnabled) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetOutputStereoMode_26((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pEnabled);

    /// <summary>
    /// pData is a caller-owned buffer of DataSize bytes for the native side, and the int result
    /// passes back uninterpreted.
    /// </summary>
    internal int VideoProcessorGetOutputExtension(ID3D11VideoProcessor* pVideoProcessor, global::System.Guid* pExtensionGuid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetOutputExtension_27((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pExtensionGuid, DataSize, pData);

    /// <summary>
    /// StreamIndex is forwarded unchecked, so keeping it within the processor's streams is up to
    /// the caller.
    /// </summary>
    internal void VideoProcessorSetStreamColorSpace(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace) =>
        ((Vtbl*)lpVtbl)->VideoProcessorSetStreamColorSpace_29((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pColorSpace);

    /// <summary>
    /// Count is the number of uint entries at pEntries. With Count 16, pEntries must hold 16
    /// values.
    /// </summary>
    internal void VideoProcessorSetStreamPalette(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, uint Count, uint* pEntries) =>
        ((Vtbl*)lpVtbl)->VideoProcessorSetStreamPalette_34((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, Count, pEntries);

    /// <summary>
    /// Per-stream extension call whose native int result is returned as is.
    /// </summary>
    internal int VideoProcessorSetStreamExtension(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::System.Guid* pExtensionGuid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->VideoProcessorSetStreamExtension_40((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pExtensionGuid, DataSize, pData);

    /// <summary>
    /// The frame format arrives through pFrameFormat, and no status is reported.
    /// </summary>
    internal void VideoProcessorGetStreamFrameFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_FRAME_FORMAT* pFrameFormat) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamFrameFormat_41((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pFrameFormat);

    internal void VideoProcessorGetStreamColorSpace(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamColorSpace_42((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pColorSpace);

    /// <summary>
    /// Three outputs come back at once: the rate setting, a repeat-frame flag and a custom rate as
    /// a DXGI_RATIONAL, so each pointer must be writable.
    /// </summary>
    internal void VideoProcessorGetStreamOutputRate(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRate, global::Windows.Win32.Foundation.BOOL* pRepeatFrame, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRate) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamOutputRate_43((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pOutputRate, pRepeatFrame, pCustomRate);

    internal void VideoProcessorGetStreamSourceRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnabled, global::Windows.Win32.Foundation.RECT* pRect) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamSourceRect_44((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnabled, pRect);

    internal void VideoProcessorGetStreamDestRect(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnabled, global::Windows.Win32.Foundation.RECT* pRect) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamDestRect_45((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnabled, pRect);

    internal void VideoProcessorGetStreamAlpha(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnabled, float* pAlpha) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamAlpha_46((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnabled, pAlpha);

    internal void VideoProcessorGetStreamPalette(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, uint Count, uint* pEntries) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamPalette_47((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, Count, pEntries);

    /// <summary>
    /// Fills two DXGI_RATIONAL values, one for the source and one for the destination ratio, along
    /// with pEnabled.
    /// </summary>
    internal void VideoProcessorGetStreamPixelAspectRatio(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnabled, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatio, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatio) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamPixelAspectRatio_48((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnabled, pSourceAspectRatio, pDestinationAspectRatio);

    /// <summary>
    /// The lower and upper bounds arrive as floats next to the enabled flag.
    /// </summary>
    internal void VideoProcessorGetStreamLumaKey(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnabled, float* pLower, float* pUpper) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamLumaKey_49((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnabled, pLower, pUpper);

    /// <summary>
    /// Six output pointers follow StreamIndex, and the native call fills each, so all six must be
    /// writable.
    /// </summary>
    internal void VideoProcessorGetStreamStereoFormat(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnable, D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormat, global::Windows.Win32.Foundation.BOOL* pLeftViewFrame0, global::Windows.Win32.Foundation.BOOL* pBaseViewFrame0, D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipMode, int* MonoOffset) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamStereoFormat_50((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnable, pFormat, pLeftViewFrame0, pBaseViewFrame0, pFlipMode, MonoOffset);

    internal void VideoProcessorGetStreamAutoProcessingMode(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnabled) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamAutoProcessingMode_51((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnabled);

    /// <summary>
    /// Filter is an input that selects which filter to report, while pEnabled and pLevel receive
    /// its state.
    /// </summary>
    internal void VideoProcessorGetStreamFilter(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, D3D11_VIDEO_PROCESSOR_FILTER Filter, global::Windows.Win32.Foundation.BOOL* pEnabled, int* pLevel) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamFilter_52((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, Filter, pEnabled, pLevel);

    /// <summary>
    /// Per-stream extension read, returning the native int result unchanged.
    /// </summary>
    internal int VideoProcessorGetStreamExtension(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::System.Guid* pExtensionGuid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamExtension_53((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pExtensionGuid, DataSize, pData);

    /// <summary>
    /// The HRESULT is returned instead of thrown, so the caller checks it after each call.
    /// StreamCount sets how many D3D11_VIDEO_PROCESSOR_STREAM entries pStreams holds; 2 streams
    /// need 2 consecutive entries.
    /// </summary>
    internal global::Windows.Win32.Foundation.HRESULT VideoProcessorBlt(ID3D11VideoProcessor* pVideoProcessor, ID3D11VideoProcessorOutputView* pView, uint OutputFrame, uint StreamCount, D3D11_VIDEO_PROCESSOR_STREAM* pStreams) =>
        ((Vtbl*)lpVtbl)->VideoProcessorBlt_54((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, pView, OutputFrame, StreamCount, pStreams);

    /// <summary>
    /// DataSize bytes at pData go to the crypto session, and the status is handed to
    /// ThrowOnFailure.
    /// </summary>
    internal void NegotiateCryptoSessionKeyExchange(ID3D11CryptoSession* pCryptoSession, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->NegotiateCryptoSessionKeyExchange_55((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCryptoSession, DataSize, pData).ThrowOnFailure();

    /// <summary>
    /// No status is checked, and IVSize must describe the bytes at pIV.
    /// </summary>
    internal void EncryptionBlt(ID3D11CryptoSession* pCryptoSession, ID3D11Texture2D* pSrcSurface, ID3D11Texture2D* pDstSurface, uint IVSize, void* pIV) =>
        ((Vtbl*)lpVtbl)->EncryptionBlt_56((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCryptoSession, pSrcSurface, pDstSurface, IVSize, pIV);

    /// <summary>
    /// RandomNumberSize bytes at pRandomNumber are forwarded, and no status comes back.
    /// </summary>
    internal void StartSessionKeyRefresh(ID3D11CryptoSession* pCryptoSession, uint RandomNumberSize, void* pRandomNumber) =>
        ((Vtbl*)lpVtbl)->StartSessionKeyRefresh_58((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCryptoSession, RandomNumberSize, pRandomNumber);

    /// <summary>
    /// pReadbackKey must provide KeySize bytes for the native call, and failures go through
    /// ThrowOnFailure.
    /// </summary>
    internal void GetEncryptionBltKey(ID3D11CryptoSession* pCryptoSession, uint KeySize, void* pReadbackKey) =>
        ((Vtbl*)lpVtbl)->GetEncryptionBltKey_60((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pCryptoSession, KeySize, pReadbackKey).ThrowOnFailure();

    /// <summary>
    /// Same shape as the crypto-session exchange, but aimed at a channel, with its status sent to
    /// ThrowOnFailure.
    /// </summary>
    internal void NegotiateAuthenticatedChannelKeyExchange(ID3D11AuthenticatedChannel* pChannel, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->NegotiateAuthenticatedChannelKeyExchange_61((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pChannel, DataSize, pData).ThrowOnFailure();

    /// <summary>
    /// Input and output buffers carry separate sizes, InputSize for pInput and OutputSize for
    /// pOutput, and both stay owned by the caller.
    /// </summary>
    internal void QueryAuthenticatedChannel(ID3D11AuthenticatedChannel* pChannel, uint InputSize, void* pInput, uint OutputSize, void* pOutput) =>
        ((Vtbl*)lpVtbl)->QueryAuthenticatedChannel_62((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pChannel, InputSize, pInput, OutputSize, pOutput).ThrowOnFailure();

    /// <summary>
    /// Unlike the query call, the output here is a fixed D3D11_AUTHENTICATED_CONFIGURE_OUTPUT with
    /// no size argument.
    /// </summary>
    internal void ConfigureAuthenticatedChannel(ID3D11AuthenticatedChannel* pChannel, uint InputSize, void* pInput, D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutput) =>
        ((Vtbl*)lpVtbl)->ConfigureAuthenticatedChannel_63((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pChannel, InputSize, pInput, pOutput).ThrowOnFailure();

    /// <summary>
    /// Fills the enable flag and the rotation for one stream, and no status is checked.
    /// </summary>
    internal void VideoProcessorGetStreamRotation(ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Foundation.BOOL* pEnable, D3D11_VIDEO_PROCESSOR_ROTATION* pRotation) =>
        ((Vtbl*)lpVtbl)->VideoProcessorGetStreamRotation_65((ID3D11VideoContext*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoProcessor, StreamIndex, pEnable, pRotation);
}
