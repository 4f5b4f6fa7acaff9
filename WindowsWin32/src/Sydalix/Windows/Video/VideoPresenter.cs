/*
 * Renders Media Foundation video samples into a window by running each frame through a D3D11 video
 * processor that writes straight into the back buffer of a flip-model swap chain. The constructor
 * creates the device, and Attach creates the swap chain for a window; until Attach runs, Present
 * returns without drawing. Each Present waits on the frame-latency object, takes the sample's
 * first buffer as an input texture, makes sure a processor matches the frame format and window
 * size, builds views for this frame, blits with letterboxing and presents with vsync. The
 * processor and upload texture are cached along with the sizes and format they were built for, and
 * are rebuilt only when those change. One lock serializes Attach, Resize, Present and Dispose, so
 * a resize cannot swap buffers in the middle of a present.
 */
using Microsoft.Win32.SafeHandles;
using Sydalix.Windows.Playback;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

namespace Sydalix.Windows.Video;

/// <summary>
/// Presents samples through D3D11 video processor directly to an FLIP_DISCARD swapchain.
/// This allows DXVA-HD to use its optimized GPU scaling path instead of shader-based scaling.
/// </summary>
internal sealed partial class VideoPresenter : IDisposable
{
    private ComPtr<ID3D11Device> device;
    private ComPtr<ID3D11DeviceContext> context;
    private ComPtr<ID3D11VideoDevice> videoDevice;
    private ComPtr<ID3D11VideoContext1> videoContext;
    private ComPtr<IMFDXGIDeviceManager> deviceManager;
    private ComPtr<IDXGIFactory5> factory;
    private ComPtr<IDXGISwapChain2> swapChain;

    private ComPtr<ID3D11VideoProcessorEnumerator> processorEnumerator;
    private ComPtr<ID3D11VideoProcessor> processor;
    private ComPtr<ID3D11Texture2D> uploadTexture;

    private HANDLE frameLatencyWaitable;

    // Cached state for conditional recreation
    private FrameFormat processorInput;
    /// <summary>
    /// The window size the current processor was built for. Resize changes windowSize but not this
    /// field, so the mismatch makes the next Present rebuild the processor at the new size.
    /// </summary>
    private (uint W, uint H) processorOutput;
    private (uint W, uint H) uploadSize;
    private DXGI_FORMAT uploadFormat;
    private (uint W, uint H) windowSize;

    private bool isTearingSupported;

    private readonly Lock gate = new();

    public VideoPresenter() => CreateDevice();

    /// <summary>
    /// Hands out the pointer held in the field, so it stays valid only while this presenter is
    /// alive and not disposed.
    /// </summary>
    public unsafe IMFDXGIDeviceManager* DeviceManager => deviceManager.Get();

    public unsafe void Attach(HWND window, uint width, uint height)
    {
        using var scope = gate.EnterScope();

        DXGI_SWAP_CHAIN_FLAG flags = DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_FRAME_LATENCY_WAITABLE_OBJECT;
        if (isTearingSupported)
        {
            flags |= DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_ALLOW_TEARING;
        }

        DXGI_SWAP_CHAIN_DESC1 description = new()
        {
            Width = width,
            Height = height,
            Format = DXGI_FORMAT.DXGI_FORMAT_B8G8R8A8_UNORM,
            SampleDesc = new DXGI_SAMPLE_DESC { Count = 1 },
            BufferUsage = DXGI_USAGE.DXGI_USAGE_RENDER_TARGET_OUTPUT,
            BufferCount = 2,
            Scaling = DXGI_SCALING.DXGI_SCALING_NONE,
            SwapEffect = DXGI_SWAP_EFFECT.DXGI_SWAP_EFFECT_FLIP_DISCARD,
            AlphaMode = DXGI_ALPHA_MODE.DXGI_ALPHA_MODE_IGNORE,
            Flags = flags
        };

        using var swapChain1 = new ComPtr<IDXGISwapChain1>();
        // The device is passed as IUnknown because DXGI needs it to own the swap chain's buffers.
        factory.Get()->CreateSwapChainForHwnd((IUnknown*)device.Get(), window, &description, null, null, swapChain1.GetAddressOf());
        // The query for IDXGISwapChain2 is needed for the latency calls below. The temporary
        // IDXGISwapChain1 reference is released when the using scope ends.
        swapChain = swapChain1.As<IDXGISwapChain2>();

        // A latency of 1 lets at most one frame wait in the queue, so the wait in Present blocks
        // until the previous frame has been picked up.
        _ = swapChain.Get()->SetMaximumFrameLatency(1);
        frameLatencyWaitable = swapChain.Get()->GetFrameLatencyWaitableObject();
        windowSize = (width, height);
    }

    public unsafe void Resize(uint width, uint height)
    {
        using var scope = gate.EnterScope();

        // Zero sizes, such as from a minimized window, are ignored because the buffers cannot be
        // zero-sized. An unchanged size is also a no-op.
        if (swapChain.IsNull || width == 0 || height == 0 || (width == windowSize.W && height == windowSize.H))
        {
            return;
        }

        // Rebuilds the same flags as Attach so that resizing keeps the waitable object and the
        // tearing setting the swap chain was created with.
        DXGI_SWAP_CHAIN_FLAG flags = DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_FRAME_LATENCY_WAITABLE_OBJECT;
        if (isTearingSupported)
        {
            flags |= DXGI_SWAP_CHAIN_FLAG.DXGI_SWAP_CHAIN_FLAG_ALLOW_TEARING;
        }

        // A count of 0 and DXGI_FORMAT_UNKNOWN keep the existing buffer count and format. Only the
        // size changes.
        _ = swapChain.Get()->ResizeBuffers(0, width, height, DXGI_FORMAT.DXGI_FORMAT_UNKNOWN, (uint)flags);
        windowSize = (width, height);
    }

    public unsafe void Present(IMFSample* sample, FrameFormat format)
    {
        using var scope = gate.EnterScope();

        if (swapChain.IsNull)
        {
            return;
        }

        // Waits at most 100 ms. The result is ignored, so after a timeout the frame is still
        // processed and presented.
        _ = PInvoke.WaitForSingleObjectEx(frameLatencyWaitable, 100, true);

        IMFMediaBuffer* bufferPointer;
        // Only the first buffer of the sample is used. Wrapping it below releases that reference
        // when Present returns.
        _ = sample->GetBufferByIndex(0, &bufferPointer);
        using ComPtr<IMFMediaBuffer> buffer = new(bufferPointer);

        // When no texture can be obtained, the frame is dropped and nothing is presented.
        using var input = InputTexture(buffer, format, out uint subresource);
        if (input.IsNull)
        {
            return;
        }

        // Must run before InputView, because the input view is created against the processor
        // enumerator this call may rebuild.
        EnsureProcessor(format);
        using var inputView = InputView(input.Get(), subresource);

        ID3D11Texture2D* backBufferPointer;
        Guid textureId = ID3D11Texture2D.IID_Guid;
        // Buffer 0 is the current back buffer under the flip model. The back buffer and its output
        // view are released at the end of Present, so ResizeBuffers can later run with no
        // outstanding references.
        swapChain.Get()->GetBuffer(0, &textureId, (void**)&backBufferPointer);
        using var backBuffer = new ComPtr<ID3D11Texture2D>(backBufferPointer);

        using ComPtr<ID3D11VideoProcessorOutputView> outputView = OutputView(backBuffer.Get());
        D3D11_VIDEO_PROCESSOR_STREAM stream = new()
        {
            Enable = true,
            pInputSurface = inputView.Get()
        };

        // Frame index 0 and a single stream. The blit scales and converts color from the input
        // view into the back buffer in one step.
        _ = videoContext.Get()->VideoProcessorBlt(processor.Get(), outputView.Get(), 0, 1, &stream);
        // Sync interval 1 waits for vertical blank. A failing HRESULT throws to the caller.
        swapChain.Get()->Present(1, 0).ThrowOnFailure();
    }

    /// <summary>
    /// Keeps one default-usage texture and recreates it only when width, height or format change.
    /// Reset releases the old texture.
    /// </summary>
    private unsafe void EnsureUploadTexture(in FrameFormat format)
    {
        if (!uploadTexture.IsNull && uploadSize == (format.Width, format.Height) && uploadFormat == format.Format)
        {
            return;
        }

        D3D11_TEXTURE2D_DESC description = new()
        {
            Width = format.Width,
            Height = format.Height,
            MipLevels = 1,
            ArraySize = 1,
            Format = format.Format,
            SampleDesc = new DXGI_SAMPLE_DESC { Count = 1 },
            Usage = D3D11_USAGE.D3D11_USAGE_DEFAULT,
            BindFlags = D3D11_BIND_FLAG.D3D11_BIND_SHADER_RESOURCE
        };

        ID3D11Texture2D* texturePointer;
        _ = device.Get()->CreateTexture2D(&description, null, &texturePointer);
        uploadTexture.Reset(texturePointer);
        uploadSize = (format.Width, format.Height);
        uploadFormat = format.Format;
    }

    /// <summary>
    /// All stream and output state belongs to the processor object, so every setting below has to
    /// be applied again whenever the processor is recreated.
    /// </summary>
    private unsafe void EnsureProcessor(in FrameFormat format)
    {
        if (!processor.IsNull && processorInput == format && processorOutput == windowSize)
        {
            return;
        }

        // Create video processor enumerator with content desc
        D3D11_VIDEO_PROCESSOR_CONTENT_DESC contentDesc = new()
        {
            InputFrameFormat = D3D11_VIDEO_FRAME_FORMAT.D3D11_VIDEO_FRAME_FORMAT_PROGRESSIVE,
            InputWidth = format.Width,
            InputHeight = format.Height,
            OutputWidth = windowSize.W,
            OutputHeight = windowSize.H,
            Usage = D3D11_VIDEO_USAGE.D3D11_VIDEO_USAGE_PLAYBACK_NORMAL
        };

        ID3D11VideoProcessorEnumerator* enumeratorPointer;
        _ = videoDevice.Get()->CreateVideoProcessorEnumerator(&contentDesc, &enumeratorPointer);
        processorEnumerator.Reset(enumeratorPointer);

        // Create video processor
        ID3D11VideoProcessor* processorPointer;
        _ = videoDevice.Get()->CreateVideoProcessor(processorEnumerator.Get(), 0, &processorPointer);
        processor.Reset(processorPointer);

        ID3D11VideoContext1* videoCtx = videoContext.Get();

        // Set stream frame format
        videoCtx->VideoProcessorSetStreamFrameFormat(
            processor.Get(),
            0,
            D3D11_VIDEO_FRAME_FORMAT.D3D11_VIDEO_FRAME_FORMAT_PROGRESSIVE
        );

        // Set input color space from the frame format
        videoCtx->VideoProcessorSetStreamColorSpace1(
            processor.Get(),
            0,
            format.ColorSpace
        );

        // Set output color space: RGB Full 8: G22 none P.709 (sRGB)
        videoCtx->VideoProcessorSetOutputColorSpace1(
            processor.Get(),
            DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_RGB_FULL_G22_NONE_P709
        );

        // Set output background color to opaque black
        D3D11_VIDEO_COLOR backgroundColor = new();
        backgroundColor.Anonymous.RGBA.A = 1.0f;
        videoCtx->VideoProcessorSetOutputBackgroundColor(
            processor.Get(),
            false,
            &backgroundColor
        );

        // Set output target rect (entire window)
        RECT outputRect = new()
        {
            right = (int)windowSize.W,
            bottom = (int)windowSize.H
        };
        // The target rect covers the whole window. Areas outside the stream's destination rect are
        // filled with the background color, which gives the letterbox bars.
        videoCtx->VideoProcessorSetOutputTargetRect(
            processor.Get(),
            true,
            &outputRect
        );

        // Set stream destination rect (letterbox)
        RECT destRect = Letterbox(format.Width, format.Height, windowSize.W, windowSize.H);
        videoCtx->VideoProcessorSetStreamDestRect(
            processor.Get(),
            0,
            true,
            &destRect
        );

        // The cache is written only after every setting is applied, so the early-return check
        // matches what the processor actually holds.
        processorInput = format;
        processorOutput = windowSize;
    }

    /// <summary>
    /// Fits the video inside the window without changing its aspect ratio and centers it. For
    /// example, 640x480 in 1920x1080 gives scale = min(3, 2.25) = 2.25, so the size is 1440x1080
    /// and the rect runs from (240, 0) to (1680, 1080).
    /// </summary>
    internal static RECT Letterbox(uint videoWidth, uint videoHeight, uint windowWidth, uint windowHeight)
    {
        double scale = Math.Min(
            (double)windowWidth / videoWidth,
            (double)windowHeight / videoHeight
        );

        // Rounding is away from zero, so a scaled size of 2.5 becomes 3.
        int width = (int)Math.Round(videoWidth * scale, MidpointRounding.AwayFromZero);
        int height = (int)Math.Round(videoHeight * scale, MidpointRounding.AwayFromZero);
        // Integer division truncates, so an odd number of spare pixels leaves the extra pixel on
        // the right or bottom.
        int left = ((int)windowWidth - width) / 2;
        int top = ((int)windowHeight - height) / 2;

        return new RECT
        {
            left = left,
            top = top,
            right = left + width,
            bottom = top + height
        };
    }

    private unsafe ComPtr<ID3D11VideoProcessorInputView> InputView(ID3D11Texture2D* texture, uint subresource)
    {
        D3D11_VIDEO_PROCESSOR_INPUT_VIEW_DESC description = new()
        {
            ViewDimension = D3D11_VPIV_DIMENSION.D3D11_VPIV_DIMENSION_TEXTURE2D,
        };

        // The subresource index is used as the array slice, which selects one frame inside a
        // texture array.
        description.Anonymous.Texture2D.ArraySlice = subresource;

        ID3D11VideoProcessorInputView* inputView;
        _ = videoDevice.Get()->CreateVideoProcessorInputView(
            (ID3D11Resource*)texture,
            processorEnumerator.Get(),
            &description,
            &inputView);

        return new ComPtr<ID3D11VideoProcessorInputView>(inputView);
    }

    private unsafe ComPtr<ID3D11VideoProcessorOutputView> OutputView(ID3D11Texture2D* backBuffer)
    {
        D3D11_VIDEO_PROCESSOR_OUTPUT_VIEW_DESC description = new()
        {
            ViewDimension = D3D11_VPOV_DIMENSION.D3D11_VPOV_DIMENSION_TEXTURE2D,
        };

        ID3D11VideoProcessorOutputView* outputView;
        _ = videoDevice.Get()->CreateVideoProcessorOutputView(
            (ID3D11Resource*)backBuffer,
            processorEnumerator.Get(),
            &description,
            &outputView);

        return new ComPtr<ID3D11VideoProcessorOutputView>(outputView);
    }

    public void Dispose()
    {
        // Takes the lock so disposal cannot tear down objects while a Present is in progress.
        using var _ = gate.EnterScope();

        processor.Dispose();
        processorEnumerator.Dispose();
        uploadTexture.Dispose();
        // ownsHandle is true, so disposing the wrapper closes the waitable handle. The field is
        // then cleared.
        new SafeWaitHandle(frameLatencyWaitable.Value, true).Dispose();
        frameLatencyWaitable = default;
        // Views and processor objects are released before the swap chain and device they were
        // created from.
        swapChain.Dispose();
        factory.Dispose();
        deviceManager.Dispose();
        videoContext.Dispose();
        videoDevice.Dispose();
        context.Dispose();
        device.Dispose();
    }
}
