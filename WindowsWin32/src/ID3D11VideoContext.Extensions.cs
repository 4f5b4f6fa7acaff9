/*
 * Lets callers drive a Direct3D 11 video context with spans, `in`/`out`/`ref` parameters and Guid
 * values instead of raw pointers. Every method here is an extension on the context's COM
 * interface. Each one pins its managed arguments with nested fixed statements, turns any span
 * length into the uint count the native call expects, and forwards to the interface method of the
 * same name. It returns that method's HRESULT, int or nothing unchanged. No state is kept between
 * calls, and each pin lasts only for its one native call, so a pointer handed to the native side
 * is valid only while that call runs.
 */
namespace Windows.Win32;

/// <summary>
/// Holds no fields. Each method is a self-contained pin-and-forward step. Pointers are passed
/// positionally, so adding or editing a method means matching the native parameter order exactly,
/// whatever order the fixed statements pin in.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal static class Graphics_Direct3D11_ID3D11VideoContext_Extensions
{
    /// <summary>
    /// Reads the data stored under guid into pData. The span's length is never passed: the size
    /// travels only through pDataSize, a writable pointer that the native call reads and may
    /// overwrite. The caller must therefore keep pDataSize no larger than pData.Length. A default
    /// or empty span pins to a null pointer, so an empty pData with pDataSize 0 forwards (guid,
    /// &amp;size, null).
    /// </summary>
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
    {
        // For a Span, GetPinnableReference yields a null reference when the span is empty, so
        // pData2 is null rather than a dangling address. That lets the optional buffer be omitted.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            // Pinning the ref parameter gives the native call the address of the caller's own
            // variable, so any size it writes is visible to the caller without a copy-back step.
            fixed (uint* pDataSize2 = &pDataSize)
            {
                // The native signature takes a Guid pointer rather than a value, so the `in` Guid
                // is pinned by reference for the call.
                fixed (global::System.Guid* guid2 = &guid)
                    return @this.GetPrivateData(guid2, pDataSize2, (void*)pData2);
            }
        }
    }

    /// <summary>
    /// Passes pData.Length as the size, so a 24-byte span forwards (guid, 24, pointer to its first
    /// byte), and a default or empty span forwards (guid, 0, null). The priority attribute makes
    /// the compiler choose this overload over other equally applicable ones.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
    {
        // A span length is a non-negative int, so the later uint cast cannot wrap.
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* guid2 = &guid)
                return @this.SetPrivateData(guid2, (uint)pData.Length, (void*)pData2);
        }
    }

    /// <summary>
    /// Only the Guid needs pinning. The IUnknown pointer is already unmanaged and is forwarded
    /// exactly as given, null included.
    /// </summary>
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (global::System.Guid* guid2 = &guid)
            return @this.SetPrivateDataInterface(guid2, pData);
    }

    /// <summary>
    /// Both results are out parameters written through pinned addresses, so they land directly in
    /// the caller's variables. ppBuffer receives an unmanaged pointer that this method neither
    /// wraps nor checks. pBufferSize comes back beside it, and keeping reads within that size is
    /// left to the caller.
    /// </summary>
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetDecoderBuffer(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_TYPE Type, out uint pBufferSize, out void* ppBuffer)
    {
        // The out void* is pinned as a void** because the native call expects the address at which
        // to store the buffer pointer.
        fixed (void** ppBuffer2 = &ppBuffer)
        {
            fixed (uint* pBufferSize2 = &pBufferSize)
                return @this.GetDecoderBuffer(pDecoder, Type, pBufferSize2, ppBuffer2);
        }
    }

    /// <summary>
    /// The optional content key's length becomes the key-size argument. A 16-byte key forwards
    /// (decoder, view, 16, key pointer), while a default span forwards (decoder, view, 0, null).
    /// The decoder and view pointers pass through unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT DecoderBeginFrame(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pView, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pContentKey)
    {
        fixed (byte* pContentKey2 = &pContentKey.GetPinnableReference())
            return @this.DecoderBeginFrame(pDecoder, pView, (uint)pContentKey.Length, (void*)pContentKey2);
    }

    /// <summary>
    /// The count passed is the number of descriptor structs, not bytes: three
    /// D3D11_VIDEO_DECODER_BUFFER_DESC entries forward 3 plus a pointer to the first entry. The
    /// span's elements are pinned in place, so the native side reads them as one contiguous array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT SubmitDecoderBuffers(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_DESC> pBufferDesc)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDesc2 = &pBufferDesc.GetPinnableReference())
            return @this.SubmitDecoderBuffers(pDecoder, (uint)pBufferDesc.Length, pBufferDesc2);
    }

    /// <summary>
    /// Returns the native int result as is rather than as an HRESULT, so any comparison with
    /// HRESULT codes is left to the caller. The extension struct is pinned by reference only for
    /// the duration of the call.
    /// </summary>
    internal static unsafe int DecoderExtension(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, in global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_EXTENSION pExtensionData)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_EXTENSION* pExtensionData2 = &pExtensionData)
            return @this.DecoderExtension(pDecoder, pExtensionData2);
    }

    /// <summary>
    /// The `in` color struct is pinned so the native call reads the caller's D3D11_VIDEO_COLOR
    /// through a pointer. YCbCr is forwarded as given. The call returns nothing, so this wrapper
    /// reports no outcome.
    /// </summary>
    internal static unsafe void VideoProcessorSetOutputBackgroundColor(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, global::Windows.Win32.Foundation.BOOL YCbCr, in global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR pColor)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR* pColor2 = &pColor)
            @this.VideoProcessorSetOutputBackgroundColor(pVideoProcessor, YCbCr, pColor2);
    }

    /// <summary>
    /// Pins the color-space struct and forwards it. There is no return value, so this method gives
    /// no success or failure signal.
    /// </summary>
    internal static unsafe void VideoProcessorSetOutputColorSpace(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, in global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace2 = &pColorSpace)
            @this.VideoProcessorSetOutputColorSpace(pVideoProcessor, pColorSpace2);
    }

    /// <summary>
    /// Unlike the span-based methods here, DataSize and pData are raw and forwarded untouched, so
    /// keeping them consistent is the caller's duty. Only the extension Guid is pinned, and the int
    /// result is returned unconverted.
    /// </summary>
    internal static unsafe int VideoProcessorSetOutputExtension(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, in global::System.Guid pExtensionGuid, uint DataSize, void* pData)
    {
        fixed (global::System.Guid* pExtensionGuid2 = &pExtensionGuid)
            return @this.VideoProcessorSetOutputExtension(pVideoProcessor, pExtensionGuid2, DataSize, pData);
    }

    /// <summary>
    /// Enabled and pRect are filled by the native call through pinned addresses. The wrapper reads
    /// neither, so the caller sees exactly what the native side writes.
    /// </summary>
    internal static unsafe void VideoProcessorGetOutputTargetRect(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out global::Windows.Win32.Foundation.BOOL Enabled, out global::Windows.Win32.Foundation.RECT pRect)
    {
        fixed (global::Windows.Win32.Foundation.RECT* pRect2 = &pRect)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* Enabled2 = &Enabled)
                @this.VideoProcessorGetOutputTargetRect(pVideoProcessor, Enabled2, pRect2);
        }
    }

    /// <summary>
    /// Returns two outputs, a BOOL and a D3D11_VIDEO_COLOR, each pinned so the native writes go
    /// straight into the caller's variables.
    /// </summary>
    internal static unsafe void VideoProcessorGetOutputBackgroundColor(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out global::Windows.Win32.Foundation.BOOL pYCbCr, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR pColor)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR* pColor2 = &pColor)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pYCbCr2 = &pYCbCr)
                @this.VideoProcessorGetOutputBackgroundColor(pVideoProcessor, pYCbCr2, pColor2);
        }
    }

    /// <summary>
    /// A single out struct, pinned and filled by the native call; nothing is returned.
    /// </summary>
    internal static unsafe void VideoProcessorGetOutputColorSpace(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace2 = &pColorSpace)
            @this.VideoProcessorGetOutputColorSpace(pVideoProcessor, pColorSpace2);
    }

    /// <summary>
    /// The pin order is the reverse of the argument order. Only the order of arguments in the call
    /// matters, so the nesting can be rearranged without effect.
    /// </summary>
    internal static unsafe void VideoProcessorGetOutputAlphaFillMode(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE pAlphaFillMode, out uint pStreamIndex)
    {
        fixed (uint* pStreamIndex2 = &pStreamIndex)
        {
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillMode2 = &pAlphaFillMode)
                @this.VideoProcessorGetOutputAlphaFillMode(pVideoProcessor, pAlphaFillMode2, pStreamIndex2);
        }
    }

    /// <summary>
    /// Fills an enabled flag and a SIZE in the caller's variables; neither is read or adjusted
    /// here.
    /// </summary>
    internal static unsafe void VideoProcessorGetOutputConstriction(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out global::Windows.Win32.Foundation.BOOL pEnabled, out global::Windows.Win32.Foundation.SIZE pSize)
    {
        fixed (global::Windows.Win32.Foundation.SIZE* pSize2 = &pSize)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
                @this.VideoProcessorGetOutputConstriction(pVideoProcessor, pEnabled2, pSize2);
        }
    }

    /// <summary>
    /// A single BOOL output, pinned for the native write.
    /// </summary>
    internal static unsafe void VideoProcessorGetOutputStereoMode(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out global::Windows.Win32.Foundation.BOOL pEnabled)
    {
        fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
            @this.VideoProcessorGetOutputStereoMode(pVideoProcessor, pEnabled2);
    }

    /// <summary>
    /// The span length is the buffer size, so a 32-byte span forwards (processor, guid, 32,
    /// pointer), and an empty span forwards size 0 with a null pointer. The native int result is
    /// returned unconverted.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe int VideoProcessorGetOutputExtension(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, in global::System.Guid pExtensionGuid, global::System.Span<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* pExtensionGuid2 = &pExtensionGuid)
                return @this.VideoProcessorGetOutputExtension(pVideoProcessor, pExtensionGuid2, (uint)pData.Length, (void*)pData2);
        }
    }

    /// <summary>
    /// Same shape as the output color-space setter, plus StreamIndex, which is forwarded with no
    /// range check here.
    /// </summary>
    internal static unsafe void VideoProcessorSetStreamColorSpace(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace2 = &pColorSpace)
            @this.VideoProcessorSetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace2);
    }

    /// <summary>
    /// The length counts uint entries, not bytes: a 16-entry palette forwards 16 and a pointer to
    /// its first entry, which spans 64 bytes. A default or empty span forwards 0 and null.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void VideoProcessorSetStreamPalette(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<uint> pEntries)
    {
        fixed (uint* pEntries2 = &pEntries.GetPinnableReference())
            @this.VideoProcessorSetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, pEntries2);
    }

    /// <summary>
    /// DataSize and pData are raw and passed straight through; only the Guid is pinned. Their
    /// agreement, and the range of StreamIndex, are not checked.
    /// </summary>
    internal static unsafe int VideoProcessorSetStreamExtension(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in global::System.Guid pExtensionGuid, uint DataSize, void* pData)
    {
        fixed (global::System.Guid* pExtensionGuid2 = &pExtensionGuid)
            return @this.VideoProcessorSetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid2, DataSize, pData);
    }

    /// <summary>
    /// Fills one frame-format value for the given stream; StreamIndex is not validated before the
    /// call.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamFrameFormat(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_FRAME_FORMAT pFrameFormat)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_FRAME_FORMAT* pFrameFormat2 = &pFrameFormat)
            @this.VideoProcessorGetStreamFrameFormat(pVideoProcessor, StreamIndex, pFrameFormat2);
    }

    /// <summary>
    /// Reads a stream's color space into the caller's struct through a pinned pointer.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamColorSpace(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace2 = &pColorSpace)
            @this.VideoProcessorGetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace2);
    }

    /// <summary>
    /// Three outputs are pinned in nested fixed statements: the rate mode, a repeat-frame BOOL and
    /// a DXGI_RATIONAL custom rate. All three are written by the native call in one step.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamOutputRate(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_RATE pOutputRate, out global::Windows.Win32.Foundation.BOOL pRepeatFrame, out global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pCustomRate)
    {
        fixed (global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRate2 = &pCustomRate)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pRepeatFrame2 = &pRepeatFrame)
            {
                fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRate2 = &pOutputRate)
                    @this.VideoProcessorGetStreamOutputRate(pVideoProcessor, StreamIndex, pOutputRate2, pRepeatFrame2, pCustomRate2);
            }
        }
    }

    /// <summary>
    /// Same shape as the destination-rect getter below: an enabled flag plus a RECT, both filled by
    /// the native call.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamSourceRect(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnabled, out global::Windows.Win32.Foundation.RECT pRect)
    {
        fixed (global::Windows.Win32.Foundation.RECT* pRect2 = &pRect)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
                @this.VideoProcessorGetStreamSourceRect(pVideoProcessor, StreamIndex, pEnabled2, pRect2);
        }
    }

    /// <summary>
    /// Fills an enabled flag and a RECT for the stream through pinned addresses.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamDestRect(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnabled, out global::Windows.Win32.Foundation.RECT pRect)
    {
        fixed (global::Windows.Win32.Foundation.RECT* pRect2 = &pRect)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
                @this.VideoProcessorGetStreamDestRect(pVideoProcessor, StreamIndex, pEnabled2, pRect2);
        }
    }

    /// <summary>
    /// The alpha comes back as a float alongside its enabled flag; this method does no clamping or
    /// conversion.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamAlpha(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnabled, out float pAlpha)
    {
        fixed (float* pAlpha2 = &pAlpha)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
                @this.VideoProcessorGetStreamAlpha(pVideoProcessor, StreamIndex, pEnabled2, pAlpha2);
        }
    }

    /// <summary>
    /// The span is writable and its length is the entry count passed, so an 8-entry span forwards 8
    /// and a pointer the native call can fill. An empty span forwards 0 and null.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void VideoProcessorGetStreamPalette(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::System.Span<uint> pEntries)
    {
        fixed (uint* pEntries2 = &pEntries.GetPinnableReference())
            @this.VideoProcessorGetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, pEntries2);
    }

    /// <summary>
    /// Two DXGI_RATIONAL outputs and a BOOL are pinned separately. Source and destination ratios
    /// land in distinct caller variables.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamPixelAspectRatio(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnabled, out global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pSourceAspectRatio, out global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pDestinationAspectRatio)
    {
        fixed (global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatio2 = &pDestinationAspectRatio)
        {
            fixed (global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatio2 = &pSourceAspectRatio)
            {
                fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
                    @this.VideoProcessorGetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, pEnabled2, pSourceAspectRatio2, pDestinationAspectRatio2);
            }
        }
    }

    /// <summary>
    /// Returns the lower and upper luma-key bounds as floats with their enabled flag. The values
    /// are not checked against each other here.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamLumaKey(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnabled, out float pLower, out float pUpper)
    {
        fixed (float* pUpper2 = &pUpper)
        {
            fixed (float* pLower2 = &pLower)
            {
                fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
                    @this.VideoProcessorGetStreamLumaKey(pVideoProcessor, StreamIndex, pEnabled2, pLower2, pUpper2);
            }
        }
    }

    /// <summary>
    /// Six outputs, so six nested pins. They are forwarded in the native order: enable, format, two
    /// BOOL frame flags, flip mode, then the int MonoOffset.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamStereoFormat(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnable, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FORMAT pFormat, out global::Windows.Win32.Foundation.BOOL pLeftViewFrame0, out global::Windows.Win32.Foundation.BOOL pBaseViewFrame0, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE pFlipMode, out int MonoOffset)
    {
        // Pins start from the last parameter, but the call below lists the pointers in native
        // order, which is the order that counts.
        fixed (int* MonoOffset2 = &MonoOffset)
        {
            fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipMode2 = &pFlipMode)
            {
                fixed (global::Windows.Win32.Foundation.BOOL* pBaseViewFrame02 = &pBaseViewFrame0)
                {
                    fixed (global::Windows.Win32.Foundation.BOOL* pLeftViewFrame02 = &pLeftViewFrame0)
                    {
                        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormat2 = &pFormat)
                        {
                            fixed (global::Windows.Win32.Foundation.BOOL* pEnable2 = &pEnable)
                                @this.VideoProcessorGetStreamStereoFormat(pVideoProcessor, StreamIndex, pEnable2, pFormat2, pLeftViewFrame02, pBaseViewFrame02, pFlipMode2, MonoOffset2);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// A single BOOL output for the stream, pinned for the native write.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamAutoProcessingMode(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnabled)
    {
        fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
            @this.VideoProcessorGetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, pEnabled2);
    }

    /// <summary>
    /// Filter is an input value forwarded unchanged. Only the enabled flag and the int level are
    /// outputs.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamFilter(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_FILTER Filter, out global::Windows.Win32.Foundation.BOOL pEnabled, out int pLevel)
    {
        fixed (int* pLevel2 = &pLevel)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pEnabled2 = &pEnabled)
                @this.VideoProcessorGetStreamFilter(pVideoProcessor, StreamIndex, Filter, pEnabled2, pLevel2);
        }
    }

    /// <summary>
    /// The stream-level counterpart of the output extension getter. The span length becomes the
    /// data size, an empty span passes 0 and null, and the int result is returned as is.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe int VideoProcessorGetStreamExtension(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in global::System.Guid pExtensionGuid, global::System.Span<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
        {
            fixed (global::System.Guid* pExtensionGuid2 = &pExtensionGuid)
                return @this.VideoProcessorGetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid2, (uint)pData.Length, (void*)pData2);
        }
    }

    /// <summary>
    /// The count is the number of stream structs, so two D3D11_VIDEO_PROCESSOR_STREAM entries
    /// forward 2 and a pointer to the first entry. OutputFrame and the view pointer pass through
    /// unchanged, and the HRESULT is returned to the caller.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT VideoProcessorBlt(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorOutputView* pView, uint OutputFrame, global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STREAM> pStreams)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STREAM* pStreams2 = &pStreams.GetPinnableReference())
            return @this.VideoProcessorBlt(pVideoProcessor, pView, OutputFrame, (uint)pStreams.Length, pStreams2);
    }

    /// <summary>
    /// Takes a writable span because the data pointer is not read-only, so the native call can
    /// write results back into the same buffer. Its length is passed as the data size.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT NegotiateCryptoSessionKeyExchange(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, global::System.Span<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
            return @this.NegotiateCryptoSessionKeyExchange(pCryptoSession, (uint)pData.Length, (void*)pData2);
    }

    /// <summary>
    /// The optional IV's length becomes the IV size: a 16-byte IV forwards 16 and its pointer,
    /// while a default span forwards 0 and null. No result is returned.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void EncryptionBlt(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D* pSrcSurface, global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D* pDstSurface, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pIV)
    {
        fixed (byte* pIV2 = &pIV.GetPinnableReference())
            @this.EncryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, (uint)pIV.Length, (void*)pIV2);
    }

    /// <summary>
    /// The span is pinned and passed with its length. Because the pointer is mutable, the native
    /// call may write into the caller's buffer.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void StartSessionKeyRefresh(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, global::System.Span<byte> pRandomNumber)
    {
        fixed (byte* pRandomNumber2 = &pRandomNumber.GetPinnableReference())
            @this.StartSessionKeyRefresh(pCryptoSession, (uint)pRandomNumber.Length, (void*)pRandomNumber2);
    }

    /// <summary>
    /// The span's length is passed as the key size, and the native call writes the key into that
    /// pinned buffer. The HRESULT tells whether it succeeded.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT GetEncryptionBltKey(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, global::System.Span<byte> pReadbackKey)
    {
        fixed (byte* pReadbackKey2 = &pReadbackKey.GetPinnableReference())
            return @this.GetEncryptionBltKey(pCryptoSession, (uint)pReadbackKey.Length, (void*)pReadbackKey2);
    }

    /// <summary>
    /// Same pattern as the crypto-session exchange above, but on an authenticated channel. One
    /// writable buffer is passed with its length.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT NegotiateAuthenticatedChannelKeyExchange(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel* pChannel, global::System.Span<byte> pData)
    {
        fixed (byte* pData2 = &pData.GetPinnableReference())
            return @this.NegotiateAuthenticatedChannelKeyExchange(pChannel, (uint)pData.Length, (void*)pData2);
    }

    /// <summary>
    /// Two buffers, each with its own length. A 12-byte input and a 40-byte output forward
    /// (channel, 12, input pointer, 40, output pointer), and either buffer pins to null when empty.
    /// </summary>
    internal static unsafe global::Windows.Win32.Foundation.HRESULT QueryAuthenticatedChannel(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel* pChannel, global::System.ReadOnlySpan<byte> pInput, global::System.Span<byte> pOutput)
    {
        // The output is pinned first and the input second; the call still passes the input pair
        // before the output pair.
        fixed (byte* pOutput2 = &pOutput.GetPinnableReference())
        {
            fixed (byte* pInput2 = &pInput.GetPinnableReference())
                return @this.QueryAuthenticatedChannel(pChannel, (uint)pInput.Length, (void*)pInput2, (uint)pOutput.Length, (void*)pOutput2);
        }
    }

    /// <summary>
    /// The input span's length is its size argument. The result comes back in a single
    /// D3D11_AUTHENTICATED_CONFIGURE_OUTPUT written directly into the caller's variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe global::Windows.Win32.Foundation.HRESULT ConfigureAuthenticatedChannel(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel* pChannel, global::System.ReadOnlySpan<byte> pInput, out global::Windows.Win32.Graphics.Direct3D11.D3D11_AUTHENTICATED_CONFIGURE_OUTPUT pOutput)
    {
        // The out struct is pinned so the native call can write it in place; nothing is copied
        // afterwards.
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutput2 = &pOutput)
        {
            fixed (byte* pInput2 = &pInput.GetPinnableReference())
                return @this.ConfigureAuthenticatedChannel(pChannel, (uint)pInput.Length, (void*)pInput2, pOutput2);
        }
    }

    /// <summary>
    /// Fills an enable flag and a rotation value for the stream through pinned addresses.
    /// StreamIndex is forwarded with no check.
    /// </summary>
    internal static unsafe void VideoProcessorGetStreamRotation(this global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext.Interface @this, global::Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out global::Windows.Win32.Foundation.BOOL pEnable, out global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ROTATION pRotation)
    {
        fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ROTATION* pRotation2 = &pRotation)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pEnable2 = &pEnable)
                @this.VideoProcessorGetStreamRotation(pVideoProcessor, StreamIndex, pEnable2, pRotation2);
        }
    }
}
