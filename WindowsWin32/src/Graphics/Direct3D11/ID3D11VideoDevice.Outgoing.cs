/*
 * Calls the native methods of a video device through its function table, passing the struct's own
 * address as the object pointer. The decoder methods and the private data setters pass the HRESULT
 * to ThrowOnFailure, while QueryInterface and the video processor creation calls return it for the
 * caller to test. A decoder is set up in steps: GetVideoDecoderProfile picks a profile,
 * CheckVideoDecoderFormat tests an output format, GetVideoDecoderConfigCount and
 * GetVideoDecoderConfig pick a configuration, and CreateVideoDecoder takes the result. Video
 * processing starts with CreateVideoProcessorEnumerator, whose enumerator is then passed to
 * CreateVideoProcessor and to both view-creation calls.
 */
namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>
/// The outgoing calls of ID3D11VideoDevice: each goes through the native function table, slot by
/// slot as the Vtbl declares it.
/// </summary>
internal unsafe partial struct ID3D11VideoDevice
{
    /// <summary>
    /// The HRESULT is returned rather than thrown, so an object that refuses riid is a status to
    /// test; on success ppObject holds the new interface pointer.
    /// </summary>
    internal global::Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject) =>
        ((Vtbl*)lpVtbl)->QueryInterface_1((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);

    /// <summary>
    /// pVideoDesc and pConfig are the description and one configuration obtained through
    /// GetVideoDecoderConfig for that description; the new decoder is written to ppDecoder.
    /// </summary>
    internal void CreateVideoDecoder(D3D11_VIDEO_DECODER_DESC* pVideoDesc, D3D11_VIDEO_DECODER_CONFIG* pConfig, ID3D11VideoDecoder** ppDecoder) =>
        ((Vtbl*)lpVtbl)->CreateVideoDecoder_4((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pVideoDesc, pConfig, ppDecoder).ThrowOnFailure();

    /// <summary>
    /// RateConversionIndex selects one of the rate conversion capabilities that pEnum reports
    /// through GetVideoProcessorRateConversionCaps, counted from zero.
    /// </summary>
    internal global::Windows.Win32.Foundation.HRESULT CreateVideoProcessor(ID3D11VideoProcessorEnumerator* pEnum, uint RateConversionIndex, ID3D11VideoProcessor** ppVideoProcessor) =>
        ((Vtbl*)lpVtbl)->CreateVideoProcessor_5((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pEnum, RateConversionIndex, ppVideoProcessor);

    internal void CreateVideoDecoderOutputView(ID3D11Resource* pResource, D3D11_VIDEO_DECODER_OUTPUT_VIEW_DESC* pDesc, ID3D11VideoDecoderOutputView** ppVDOVView) =>
        ((Vtbl*)lpVtbl)->CreateVideoDecoderOutputView_8((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pResource, pDesc, ppVDOVView).ThrowOnFailure();

    /// <summary>
    /// pEnum should be the enumerator the processor was created from; the new view is written to
    /// ppVPIView and a failure comes back as the returned HRESULT.
    /// </summary>
    internal global::Windows.Win32.Foundation.HRESULT CreateVideoProcessorInputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC* pDesc, ID3D11VideoProcessorInputView** ppVPIView) =>
        ((Vtbl*)lpVtbl)->CreateVideoProcessorInputView_9((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pResource, pEnum, pDesc, ppVPIView);

    internal global::Windows.Win32.Foundation.HRESULT CreateVideoProcessorOutputView(ID3D11Resource* pResource, ID3D11VideoProcessorEnumerator* pEnum, D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC* pDesc, ID3D11VideoProcessorOutputView** ppVPOView) =>
        ((Vtbl*)lpVtbl)->CreateVideoProcessorOutputView_10((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pResource, pEnum, pDesc, ppVPOView);

    internal global::Windows.Win32.Foundation.HRESULT CreateVideoProcessorEnumerator(D3D11_VIDEO_PROCESSOR_CONTENT_DESC* pDesc, ID3D11VideoProcessorEnumerator** ppEnum) =>
        ((Vtbl*)lpVtbl)->CreateVideoProcessorEnumerator_11((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDesc, ppEnum);

    /// <summary>
    /// Index picks one decoder profile, counted from zero, and its GUID is written to
    /// pDecoderProfile for use by CheckVideoDecoderFormat and the decoder description.
    /// </summary>
    internal void GetVideoDecoderProfile(uint Index, global::System.Guid* pDecoderProfile) =>
        ((Vtbl*)lpVtbl)->GetVideoDecoderProfile_13((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), Index, pDecoderProfile).ThrowOnFailure();

    /// <summary>
    /// The answer comes back through pSupported, not the return value, which ThrowOnFailure
    /// consumes.
    /// </summary>
    internal void CheckVideoDecoderFormat(global::System.Guid* pDecoderProfile, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format, global::Windows.Win32.Foundation.BOOL* pSupported) =>
        ((Vtbl*)lpVtbl)->CheckVideoDecoderFormat_14((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDecoderProfile, Format, pSupported).ThrowOnFailure();

    /// <summary>
    /// The count written to pCount bounds the Index of GetVideoDecoderConfig for the same pDesc: a
    /// count of 2 allows indices 0 and 1.
    /// </summary>
    internal void GetVideoDecoderConfigCount(D3D11_VIDEO_DECODER_DESC* pDesc, uint* pCount) =>
        ((Vtbl*)lpVtbl)->GetVideoDecoderConfigCount_15((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDesc, pCount).ThrowOnFailure();

    /// <summary>
    /// Call with the same pDesc that was given to GetVideoDecoderConfigCount; an Index at or above
    /// that count is outside the valid range.
    /// </summary>
    internal void GetVideoDecoderConfig(D3D11_VIDEO_DECODER_DESC* pDesc, uint Index, D3D11_VIDEO_DECODER_CONFIG* pConfig) =>
        ((Vtbl*)lpVtbl)->GetVideoDecoderConfig_16((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDesc, Index, pConfig).ThrowOnFailure();

    /// <summary>
    /// DataSize is the number of bytes read from pData and stored on the device under guid.
    /// </summary>
    internal void SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateData_19((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, DataSize, pData).ThrowOnFailure();

    internal void SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData) =>
        ((Vtbl*)lpVtbl)->SetPrivateDataInterface_20((ID3D11VideoDevice*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guid, pData).ThrowOnFailure();
}
