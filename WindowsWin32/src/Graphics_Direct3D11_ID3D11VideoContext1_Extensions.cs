/*
 * Extension methods let callers use the video context's native methods with C# references and
 * spans instead of raw pointers. Each method pins its managed arguments with fixed statements,
 * turns any span into a pointer to its first element plus an element count, and forwards to the
 * interface method of the same name, returning its result, if any, unchanged. In and out arguments
 * are pinned at the caller's own variables, so the native side reads from or writes straight into
 * them while the pins hold. No state is kept between calls, and an empty span reaches the native
 * side as a null pointer with a count of zero.
 */
namespace Windows.Win32
{
    /// <summary>
    /// Holds no fields; every member is a static extension on the ID3D11VideoContext1 interface
    /// type, so a call reads like an instance call on that interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal static class Graphics_Direct3D11_ID3D11VideoContext1_Extensions
    {
        /// <summary>
        /// pDataSize is passed by reference in both directions: the native call reads it as the
        /// capacity of pData and may overwrite it with the stored size. The span's own length is
        /// never passed, so keep pDataSize no larger than pData.Length.
        /// </summary>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, in global::System.Guid guid, ref uint pDataSize, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pData)
        {
            // An empty or default span yields a null reference from GetPinnableReference, so
            // pData_ptr is null; that is how the Optional span lets a caller ask only for the
            // size.
            fixed (byte* pData_ptr = &pData.GetPinnableReference())
            {
                // Pinning the ref parameter gives the native call the address of the caller's
                // variable, so a size written back is visible to the caller after return.
                fixed (uint* pDataSize_ptr = &pDataSize)
                {
                    // The in Guid is pinned rather than copied so its address can be handed over;
                    // the pin ends when this block exits, after the native call has returned.
                    fixed (global::System.Guid* pguid = &guid)
                    {
                        return @this.GetPrivateData(pguid, pDataSize_ptr, pData_ptr);
                    }
                }
            }
        }

        /// <summary>
        /// Priority 1 makes the compiler prefer this span form over an equally applicable overload
        /// of default priority 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pData)
        {
            // For an empty span the pointer is null and the size passed below is 0.
            fixed (byte* pData_ptr = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* pguid = &guid)
                {
                    // The size comes from the span, so a 16-byte span sends 16; it cannot disagree
                    // with the data the way a separate count could.
                    return @this.SetPrivateData(pguid, (uint)pData.Length, pData_ptr);
                }
            }
        }

        /// <summary>
        /// Only the Guid needs pinning; pData is already a raw COM pointer and goes through as
        /// given, including null.
        /// </summary>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, in global::System.Guid guid, [global::System.Runtime.InteropServices.Optional] Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* pguid = &guid)
            {
                return @this.SetPrivateDataInterface(pguid, pData);
            }
        }

        internal static unsafe Windows.Win32.Foundation.HRESULT GetDecoderBuffer(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_TYPE Type, out uint pBufferSize, out void* ppBuffer)
        {
            // ppBuffer is an out pointer, so its own address is pinned and passed as void**; the
            // native call stores the buffer address there.
            fixed (void** ppBuffer_ptr = &ppBuffer)
            {
                // Both outs are written by the native call directly into the caller's variables;
                // the HRESULT shows whether they hold meaningful values.
                fixed (uint* pBufferSize_ptr = &pBufferSize)
                {
                    return @this.GetDecoderBuffer(pDecoder, Type, pBufferSize_ptr, ppBuffer_ptr);
                }
            }
        }

        /// <summary>
        /// Priority 1 picks this span form over the default-priority overload of the same name when
        /// both fit.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT DecoderBeginFrame(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoderOutputView* pView, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<byte> pContentKey)
        {
            // An empty pContentKey becomes a null pointer with a length of 0, which is how the
            // optional key is left out.
            fixed (byte* pContentKey_ptr = &pContentKey.GetPinnableReference())
            {
                // The key length is the span's byte count, e.g. a 16-byte key sends 16.
                return @this.DecoderBeginFrame(pDecoder, pView, (uint)pContentKey.Length, pContentKey_ptr);
            }
        }

        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT SubmitDecoderBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_DESC> pBufferDesc)
        {
            // The span's elements are contiguous, so a pointer to the first descriptor plus the
            // count describes the whole array to native code.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_DESC* pBufferDesc_ptr = &pBufferDesc.GetPinnableReference())
            {
                // The count is the number of descriptors, not bytes: three descriptors send 3.
                return @this.SubmitDecoderBuffers(pDecoder, (uint)pBufferDesc.Length, pBufferDesc_ptr);
            }
        }

        /// <summary>
        /// Returns the native result as a plain int rather than HRESULT, so callers compare it
        /// themselves.
        /// </summary>
        internal static unsafe int DecoderExtension(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_EXTENSION pExtensionData)
        {
            // The in struct is pinned so native code reads the caller's copy by address.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_EXTENSION* pExtensionData_ptr = &pExtensionData)
            {
                return @this.DecoderExtension(pDecoder, pExtensionData_ptr);
            }
        }

        internal static unsafe void VideoProcessorSetOutputBackgroundColor(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, Windows.Win32.Foundation.BOOL YCbCr, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR pColor)
        {
            // The colour is only read by the native call; pinning the in argument avoids a copy
            // and keeps its address fixed during the call.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR* pColor_ptr = &pColor)
            {
                @this.VideoProcessorSetOutputBackgroundColor(pVideoProcessor, YCbCr, pColor_ptr);
            }
        }

        internal static unsafe void VideoProcessorSetOutputColorSpace(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace_ptr = &pColorSpace)
            {
                @this.VideoProcessorSetOutputColorSpace(pVideoProcessor, pColorSpace_ptr);
            }
        }

        /// <summary>
        /// DataSize and pData pass through untouched, so the caller alone keeps the size and buffer
        /// consistent; only the Guid is pinned.
        /// </summary>
        internal static unsafe int VideoProcessorSetOutputExtension(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, in global::System.Guid pExtensionGuid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* pExtensionGuid_ptr = &pExtensionGuid)
            {
                return @this.VideoProcessorSetOutputExtension(pVideoProcessor, pExtensionGuid_ptr, DataSize, pData);
            }
        }

        internal static unsafe void VideoProcessorGetOutputTargetRect(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Foundation.BOOL Enabled, out Windows.Win32.Foundation.RECT pRect)
        {
            // The fixed blocks nest in reverse parameter order, but all pins stay active until the
            // innermost call returns, so the order has no effect.
            fixed (Windows.Win32.Foundation.RECT* pRect_ptr = &pRect)
            {
                fixed (Windows.Win32.Foundation.BOOL* Enabled_ptr = &Enabled)
                {
                    // Returns nothing; the native call fills Enabled and pRect through the pinned
                    // addresses.
                    @this.VideoProcessorGetOutputTargetRect(pVideoProcessor, Enabled_ptr, pRect_ptr);
                }
            }
        }

        internal static unsafe void VideoProcessorGetOutputBackgroundColor(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Foundation.BOOL pYCbCr, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR pColor)
        {
            // Both out arguments are written straight into the caller's variables; there is no
            // result code to check.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_COLOR* pColor_ptr = &pColor)
            {
                fixed (Windows.Win32.Foundation.BOOL* pYCbCr_ptr = &pYCbCr)
                {
                    @this.VideoProcessorGetOutputBackgroundColor(pVideoProcessor, pYCbCr_ptr, pColor_ptr);
                }
            }
        }

        internal static unsafe void VideoProcessorGetOutputColorSpace(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace_ptr = &pColorSpace)
            {
                @this.VideoProcessorGetOutputColorSpace(pVideoProcessor, pColorSpace_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetOutputAlphaFillMode(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE pAlphaFillMode, out uint pStreamIndex)
        {
            // Both out addresses stay pinned for the whole native call so neither write can hit
            // memory that has moved.
            fixed (uint* pStreamIndex_ptr = &pStreamIndex)
            {
                fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ALPHA_FILL_MODE* pAlphaFillMode_ptr = &pAlphaFillMode)
                {
                    @this.VideoProcessorGetOutputAlphaFillMode(pVideoProcessor, pAlphaFillMode_ptr, pStreamIndex_ptr);
                }
            }
        }

        /// <summary>
        /// Native code writes the enabled flag and the size directly into the caller's out
        /// variables.
        /// </summary>
        internal static unsafe void VideoProcessorGetOutputConstriction(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Foundation.BOOL pEnabled, out Windows.Win32.Foundation.SIZE pSize)
        {
            fixed (Windows.Win32.Foundation.SIZE* pSize_ptr = &pSize)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
                {
                    @this.VideoProcessorGetOutputConstriction(pVideoProcessor, pEnabled_ptr, pSize_ptr);
                }
            }
        }

        internal static unsafe void VideoProcessorGetOutputStereoMode(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Foundation.BOOL pEnabled)
        {
            fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
            {
                @this.VideoProcessorGetOutputStereoMode(pVideoProcessor, pEnabled_ptr);
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; the buffer's byte count is taken from pData.Length.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int VideoProcessorGetOutputExtension(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, in global::System.Guid pExtensionGuid, global::System.Span<byte> pData)
        {
            // An empty pData pins to a null pointer and sends a size of 0.
            fixed (byte* pData_ptr = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* pExtensionGuid_ptr = &pExtensionGuid)
                {
                    // Size and pointer both come from the same span, e.g. a 32-byte span sends 32
                    // and its first byte's address. Returns a plain int.
                    return @this.VideoProcessorGetOutputExtension(pVideoProcessor, pExtensionGuid_ptr, (uint)pData.Length, pData_ptr);
                }
            }
        }

        internal static unsafe void VideoProcessorSetStreamColorSpace(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
        {
            // The colour-space struct is passed by address for the stream chosen by StreamIndex;
            // the index is not range-checked here.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace_ptr = &pColorSpace)
            {
                @this.VideoProcessorSetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace_ptr);
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form over the default-priority overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe void VideoProcessorSetStreamPalette(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, [global::System.Runtime.InteropServices.Optional] global::System.ReadOnlySpan<uint> pEntries)
        {
            // An empty span gives a null pointer and an entry count of 0.
            fixed (uint* pEntries_ptr = &pEntries.GetPinnableReference())
            {
                // The count is in uint entries, not bytes: four palette entries send 4.
                @this.VideoProcessorSetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, pEntries_ptr);
            }
        }

        /// <summary>
        /// As with the output extension, DataSize and pData pass through as given; only the Guid is
        /// pinned.
        /// </summary>
        internal static unsafe int VideoProcessorSetStreamExtension(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in global::System.Guid pExtensionGuid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* pExtensionGuid_ptr = &pExtensionGuid)
            {
                return @this.VideoProcessorSetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid_ptr, DataSize, pData);
            }
        }

        internal static unsafe void VideoProcessorGetStreamFrameFormat(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_FRAME_FORMAT pFrameFormat)
        {
            // The frame format for the given stream is written into the caller's out variable.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_FRAME_FORMAT* pFrameFormat_ptr = &pFrameFormat)
            {
                @this.VideoProcessorGetStreamFrameFormat(pVideoProcessor, StreamIndex, pFrameFormat_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetStreamColorSpace(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE pColorSpace)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_COLOR_SPACE* pColorSpace_ptr = &pColorSpace)
            {
                @this.VideoProcessorGetStreamColorSpace(pVideoProcessor, StreamIndex, pColorSpace_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetStreamOutputRate(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_RATE pOutputRate, out Windows.Win32.Foundation.BOOL pRepeatFrame, out Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pCustomRate)
        {
            // Three nested pins, one per out argument; all are released only after the native call
            // returns.
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pCustomRate_ptr = &pCustomRate)
            {
                fixed (Windows.Win32.Foundation.BOOL* pRepeatFrame_ptr = &pRepeatFrame)
                {
                    fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_OUTPUT_RATE* pOutputRate_ptr = &pOutputRate)
                    {
                        // Fills the rate, the repeat flag and the custom rational in a single
                        // native call.
                        @this.VideoProcessorGetStreamOutputRate(pVideoProcessor, StreamIndex, pOutputRate_ptr, pRepeatFrame_ptr, pCustomRate_ptr);
                    }
                }
            }
        }

        internal static unsafe void VideoProcessorGetStreamSourceRect(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnabled, out Windows.Win32.Foundation.RECT pRect)
        {
            // The rectangle and enabled flag for the stream are written through the pinned out
            // addresses.
            fixed (Windows.Win32.Foundation.RECT* pRect_ptr = &pRect)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
                {
                    @this.VideoProcessorGetStreamSourceRect(pVideoProcessor, StreamIndex, pEnabled_ptr, pRect_ptr);
                }
            }
        }

        internal static unsafe void VideoProcessorGetStreamDestRect(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnabled, out Windows.Win32.Foundation.RECT pRect)
        {
            // The destination rectangle's flag and value land directly in the caller's variables.
            fixed (Windows.Win32.Foundation.RECT* pRect_ptr = &pRect)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
                {
                    @this.VideoProcessorGetStreamDestRect(pVideoProcessor, StreamIndex, pEnabled_ptr, pRect_ptr);
                }
            }
        }

        internal static unsafe void VideoProcessorGetStreamAlpha(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnabled, out float pAlpha)
        {
            // The alpha value and its flag are both written by the native call into the out
            // variables.
            fixed (float* pAlpha_ptr = &pAlpha)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
                {
                    @this.VideoProcessorGetStreamAlpha(pVideoProcessor, StreamIndex, pEnabled_ptr, pAlpha_ptr);
                }
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; the span sets how many palette entries the native
        /// call may write.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe void VideoProcessorGetStreamPalette(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, global::System.Span<uint> pEntries)
        {
            // An empty span becomes a null pointer with a count of 0.
            fixed (uint* pEntries_ptr = &pEntries.GetPinnableReference())
            {
                // The count is in entries: a span of 256 uints sends 256 and lets the native call
                // fill up to that many.
                @this.VideoProcessorGetStreamPalette(pVideoProcessor, StreamIndex, (uint)pEntries.Length, pEntries_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetStreamPixelAspectRatio(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnabled, out Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pSourceAspectRatio, out Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL pDestinationAspectRatio)
        {
            // Three out arguments are pinned, and the source and destination ratios go to separate
            // addresses.
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pDestinationAspectRatio_ptr = &pDestinationAspectRatio)
            {
                fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL* pSourceAspectRatio_ptr = &pSourceAspectRatio)
                {
                    fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
                    {
                        // One native call fills the flag and both ratios.
                        @this.VideoProcessorGetStreamPixelAspectRatio(pVideoProcessor, StreamIndex, pEnabled_ptr, pSourceAspectRatio_ptr, pDestinationAspectRatio_ptr);
                    }
                }
            }
        }

        internal static unsafe void VideoProcessorGetStreamLumaKey(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnabled, out float pLower, out float pUpper)
        {
            // The lower and upper bounds and the enabled flag are pinned separately and filled in
            // one call.
            fixed (float* pUpper_ptr = &pUpper)
            {
                fixed (float* pLower_ptr = &pLower)
                {
                    fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
                    {
                        @this.VideoProcessorGetStreamLumaKey(pVideoProcessor, StreamIndex, pEnabled_ptr, pLower_ptr, pUpper_ptr);
                    }
                }
            }
        }

        internal static unsafe void VideoProcessorGetStreamStereoFormat(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnable, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FORMAT pFormat, out Windows.Win32.Foundation.BOOL pLeftViewFrame0, out Windows.Win32.Foundation.BOOL pBaseViewFrame0, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE pFlipMode, out int MonoOffset)
        {
            // Six nested pins, one per out argument; the pin order does not matter because all are
            // held until the native call returns.
            fixed (int* MonoOffset_ptr = &MonoOffset)
            {
                fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FLIP_MODE* pFlipMode_ptr = &pFlipMode)
                {
                    fixed (Windows.Win32.Foundation.BOOL* pBaseViewFrame0_ptr = &pBaseViewFrame0)
                    {
                        fixed (Windows.Win32.Foundation.BOOL* pLeftViewFrame0_ptr = &pLeftViewFrame0)
                        {
                            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STEREO_FORMAT* pFormat_ptr = &pFormat)
                            {
                                fixed (Windows.Win32.Foundation.BOOL* pEnable_ptr = &pEnable)
                                {
                                    // Argument order here follows the native signature, not the
                                    // order of the fixed blocks above.
                                    @this.VideoProcessorGetStreamStereoFormat(pVideoProcessor, StreamIndex, pEnable_ptr, pFormat_ptr, pLeftViewFrame0_ptr, pBaseViewFrame0_ptr, pFlipMode_ptr, MonoOffset_ptr);
                                }
                            }
                        }
                    }
                }
            }
        }

        internal static unsafe void VideoProcessorGetStreamAutoProcessingMode(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnabled)
        {
            // The native call writes the flag directly into the caller's out variable.
            fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
            {
                @this.VideoProcessorGetStreamAutoProcessingMode(pVideoProcessor, StreamIndex, pEnabled_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetStreamFilter(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_FILTER Filter, out Windows.Win32.Foundation.BOOL pEnabled, out int pLevel)
        {
            // Filter is passed by value to choose which filter to read; the flag and level come
            // back through pinned outs.
            fixed (int* pLevel_ptr = &pLevel)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnabled_ptr = &pEnabled)
                {
                    @this.VideoProcessorGetStreamFilter(pVideoProcessor, StreamIndex, Filter, pEnabled_ptr, pLevel_ptr);
                }
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; the byte count and pointer come from pData.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe int VideoProcessorGetStreamExtension(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, in global::System.Guid pExtensionGuid, global::System.Span<byte> pData)
        {
            // An empty pData pins to null and sends a size of 0.
            fixed (byte* pData_ptr = &pData.GetPinnableReference())
            {
                fixed (global::System.Guid* pExtensionGuid_ptr = &pExtensionGuid)
                {
                    // Returns a plain int; the stream index and Guid select which extension data
                    // is read into pData.
                    return @this.VideoProcessorGetStreamExtension(pVideoProcessor, StreamIndex, pExtensionGuid_ptr, (uint)pData.Length, pData_ptr);
                }
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; the number of streams comes from pStreams.Length.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT VideoProcessorBlt(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessorOutputView* pView, uint OutputFrame, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STREAM> pStreams)
        {
            // Stream structs are contiguous in the span, so the first element's address plus the
            // count describes them all.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STREAM* pStreams_ptr = &pStreams.GetPinnableReference())
            {
                // The count is in stream structs: two streams send 2. OutputFrame passes through
                // unchanged.
                return @this.VideoProcessorBlt(pVideoProcessor, pView, OutputFrame, (uint)pStreams.Length, pStreams_ptr);
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; pData is writable because the native call may both
        /// read and write it.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT NegotiateCryptoSessionKeyExchange(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, global::System.Span<byte> pData)
        {
            // An empty span gives a null pointer and a size of 0.
            fixed (byte* pData_ptr = &pData.GetPinnableReference())
            {
                return @this.NegotiateCryptoSessionKeyExchange(pCryptoSession, (uint)pData.Length, pData_ptr);
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; pIV is marked Optional, so an empty span is allowed.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe void EncryptionBlt(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D* pSrcSurface, Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D* pDstSurface, [global::System.Runtime.InteropServices.Optional] global::System.Span<byte> pIV)
        {
            // An empty pIV becomes a null pointer with a size of 0.
            fixed (byte* pIV_ptr = &pIV.GetPinnableReference())
            {
                @this.EncryptionBlt(pCryptoSession, pSrcSurface, pDstSurface, (uint)pIV.Length, pIV_ptr);
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; the byte count comes from pRandomNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe void StartSessionKeyRefresh(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, global::System.Span<byte> pRandomNumber)
        {
            // The span is writable, so the native call can fill it in place.
            fixed (byte* pRandomNumber_ptr = &pRandomNumber.GetPinnableReference())
            {
                @this.StartSessionKeyRefresh(pCryptoSession, (uint)pRandomNumber.Length, pRandomNumber_ptr);
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; pReadbackKey receives up to its own length in bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT GetEncryptionBltKey(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, global::System.Span<byte> pReadbackKey)
        {
            // An empty span sends a null pointer and a size of 0.
            fixed (byte* pReadbackKey_ptr = &pReadbackKey.GetPinnableReference())
            {
                return @this.GetEncryptionBltKey(pCryptoSession, (uint)pReadbackKey.Length, pReadbackKey_ptr);
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; pData's length is sent as the byte count.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT NegotiateAuthenticatedChannelKeyExchange(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel* pChannel, global::System.Span<byte> pData)
        {
            // An empty span pins to null and sends a size of 0.
            fixed (byte* pData_ptr = &pData.GetPinnableReference())
            {
                return @this.NegotiateAuthenticatedChannelKeyExchange(pChannel, (uint)pData.Length, pData_ptr);
            }
        }

        /// <summary>
        /// No priority attribute here; input and output sizes are taken separately from their own
        /// spans.
        /// </summary>
        internal static unsafe Windows.Win32.Foundation.HRESULT QueryAuthenticatedChannel(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel* pChannel, global::System.ReadOnlySpan<byte> pInput, global::System.Span<byte> pOutput)
        {
            // Both buffers stay pinned across the call, so native code reads pInput and writes
            // pOutput in place.
            fixed (byte* pOutput_ptr = &pOutput.GetPinnableReference())
            {
                fixed (byte* pInput_ptr = &pInput.GetPinnableReference())
                {
                    // A 20-byte input and a 64-byte output send sizes 20 and 64 next to their
                    // pointers.
                    return @this.QueryAuthenticatedChannel(pChannel, (uint)pInput.Length, pInput_ptr, (uint)pOutput.Length, pOutput_ptr);
                }
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; the input's size comes from pInput and the output is
        /// a fixed-size struct.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT ConfigureAuthenticatedChannel(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11AuthenticatedChannel* pChannel, global::System.ReadOnlySpan<byte> pInput, out Windows.Win32.Graphics.Direct3D11.D3D11_AUTHENTICATED_CONFIGURE_OUTPUT pOutput)
        {
            // The out struct is pinned at the caller's variable so the native call writes the
            // configure result straight into it.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_AUTHENTICATED_CONFIGURE_OUTPUT* pOutput_ptr = &pOutput)
            {
                fixed (byte* pInput_ptr = &pInput.GetPinnableReference())
                {
                    return @this.ConfigureAuthenticatedChannel(pChannel, (uint)pInput.Length, pInput_ptr, pOutput_ptr);
                }
            }
        }

        /// <summary>
        /// The enabled flag and rotation value are written through the pinned out addresses.
        /// </summary>
        internal static unsafe void VideoProcessorGetStreamRotation(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnable, out Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ROTATION pRotation)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_ROTATION* pRotation_ptr = &pRotation)
            {
                fixed (Windows.Win32.Foundation.BOOL* pEnable_ptr = &pEnable)
                {
                    @this.VideoProcessorGetStreamRotation(pVideoProcessor, StreamIndex, pEnable_ptr, pRotation_ptr);
                }
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; works like SubmitDecoderBuffers but with the DESC1
        /// descriptor type.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT SubmitDecoderBuffers1(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_DESC1> pBufferDesc)
        {
            // The descriptors must be contiguous; the span guarantees that, and an empty span
            // gives null.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_DECODER_BUFFER_DESC1* pBufferDesc_ptr = &pBufferDesc.GetPinnableReference())
            {
                // The count is in descriptors: three descriptors send 3.
                return @this.SubmitDecoderBuffers1(pDecoder, (uint)pBufferDesc.Length, pBufferDesc_ptr);
            }
        }

        /// <summary>
        /// PrivateInputSize and pPrivatInputData pass through untouched; only the ulong out is
        /// pinned and filled.
        /// </summary>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetDataForNewHardwareKey(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, uint PrivateInputSize, void* pPrivatInputData, out ulong pPrivateOutputData)
        {
            fixed (ulong* pPrivateOutputData_ptr = &pPrivateOutputData)
            {
                return @this.GetDataForNewHardwareKey(pCryptoSession, PrivateInputSize, pPrivatInputData, pPrivateOutputData_ptr);
            }
        }

        internal static unsafe Windows.Win32.Foundation.HRESULT CheckCryptoSessionStatus(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11CryptoSession* pCryptoSession, out Windows.Win32.Graphics.Direct3D11.D3D11_CRYPTO_SESSION_STATUS pStatus)
        {
            // The status is written into the caller's out variable; the HRESULT shows whether it
            // holds a meaningful value.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_CRYPTO_SESSION_STATUS* pStatus_ptr = &pStatus)
            {
                return @this.CheckCryptoSessionStatus(pCryptoSession, pStatus_ptr);
            }
        }

        /// <summary>
        /// The sample description is passed by address; the colour space and reference frame count
        /// go by value.
        /// </summary>
        internal static unsafe Windows.Win32.Foundation.HRESULT DecoderEnableDownsampling(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE InputColorSpace, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_SAMPLE_DESC pOutputDesc, uint ReferenceFrameCount)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_SAMPLE_DESC* pOutputDesc_ptr = &pOutputDesc)
            {
                return @this.DecoderEnableDownsampling(pDecoder, InputColorSpace, pOutputDesc_ptr, ReferenceFrameCount);
            }
        }

        /// <summary>
        /// Only pOutputDesc needs pinning; the decoder pointer is already unmanaged.
        /// </summary>
        internal static unsafe Windows.Win32.Foundation.HRESULT DecoderUpdateDownsampling(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoDecoder* pDecoder, in Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_SAMPLE_DESC pOutputDesc)
        {
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_SAMPLE_DESC* pOutputDesc_ptr = &pOutputDesc)
            {
                return @this.DecoderUpdateDownsampling(pDecoder, pOutputDesc_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetOutputColorSpace1(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE pColorSpace)
        {
            // The colour space is written straight into the caller's out variable.
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE* pColorSpace_ptr = &pColorSpace)
            {
                @this.VideoProcessorGetOutputColorSpace1(pVideoProcessor, pColorSpace_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetOutputShaderUsage(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, out Windows.Win32.Foundation.BOOL pShaderUsage)
        {
            // The native call writes the shader-usage flag into the pinned out variable.
            fixed (Windows.Win32.Foundation.BOOL* pShaderUsage_ptr = &pShaderUsage)
            {
                @this.VideoProcessorGetOutputShaderUsage(pVideoProcessor, pShaderUsage_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetStreamColorSpace1(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE pColorSpace)
        {
            // The colour space of the stream chosen by StreamIndex is written into the out
            // variable.
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE* pColorSpace_ptr = &pColorSpace)
            {
                @this.VideoProcessorGetStreamColorSpace1(pVideoProcessor, StreamIndex, pColorSpace_ptr);
            }
        }

        internal static unsafe void VideoProcessorGetStreamMirror(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint StreamIndex, out Windows.Win32.Foundation.BOOL pEnable, out Windows.Win32.Foundation.BOOL pFlipHorizontal, out Windows.Win32.Foundation.BOOL pFlipVertical)
        {
            // Three BOOL outs are pinned separately and filled together by one native call.
            fixed (Windows.Win32.Foundation.BOOL* pFlipVertical_ptr = &pFlipVertical)
            {
                fixed (Windows.Win32.Foundation.BOOL* pFlipHorizontal_ptr = &pFlipHorizontal)
                {
                    fixed (Windows.Win32.Foundation.BOOL* pEnable_ptr = &pEnable)
                    {
                        @this.VideoProcessorGetStreamMirror(pVideoProcessor, StreamIndex, pEnable_ptr, pFlipHorizontal_ptr, pFlipVertical_ptr);
                    }
                }
            }
        }

        /// <summary>
        /// Priority 1 prefers this span form; the hint count comes from pStreams.Length.
        /// </summary>
        [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
        internal static unsafe Windows.Win32.Foundation.HRESULT VideoProcessorGetBehaviorHints(this Windows.Win32.Graphics.Direct3D11.ID3D11VideoContext1.Interface @this, Windows.Win32.Graphics.Direct3D11.ID3D11VideoProcessor* pVideoProcessor, uint OutputWidth, uint OutputHeight, Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT OutputFormat, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT> pStreams, out uint pBehaviorHints)
        {
            // pBehaviorHints is pinned so the native call can write the combined hints into the
            // caller's variable.
            fixed (uint* pBehaviorHints_ptr = &pBehaviorHints)
            {
                // An empty pStreams gives a null pointer and a count of 0.
                fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIDEO_PROCESSOR_STREAM_BEHAVIOR_HINT* pStreams_ptr = &pStreams.GetPinnableReference())
                {
                    // The count is in hint structs: two streams send 2. The width, height and
                    // format pass through unchanged.
                    return @this.VideoProcessorGetBehaviorHints(pVideoProcessor, OutputWidth, OutputHeight, OutputFormat, (uint)pStreams.Length, pStreams_ptr, pBehaviorHints_ptr);
                }
            }
        }
    }
}
