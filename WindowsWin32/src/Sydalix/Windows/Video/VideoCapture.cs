using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using Sydalix.Core.Selection;
using Sydalix.Windows.Interop;
using static Windows.Win32.PInvoke;

namespace Sydalix.Windows.Video;

// The frame size and format can change mid-session, so the reader tracks the current type.
internal readonly record struct FrameFormat(
    uint Width, uint Height, DXGI_FORMAT Format, bool IsFullRange)
{
    // SDR colorimetry follows the frame height: Rec.709 from 720 lines up, Rec.601 below.
    public DXGI_COLOR_SPACE_TYPE ColorSpace => Height switch
    {
        >= 720 when IsFullRange => DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_FULL_G22_LEFT_P709,
        >= 720 => DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_STUDIO_G22_LEFT_P709,
        _ when IsFullRange => DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_FULL_G22_LEFT_P601,
        _ => DXGI_COLOR_SPACE_TYPE.DXGI_COLOR_SPACE_YCBCR_STUDIO_G22_LEFT_P601,
    };
}

// A frame's capture-to-app latency and its sample time in 100 ns units.
internal readonly record struct FrameTiming(double CaptureToAppMilliseconds, long CaptureTime100ns);

// Reads frames from a capture device through a Media Foundation source reader and hands them
// to the presenter.
internal sealed unsafe partial class VideoCapture : IDisposable
{
    private readonly VideoPresenter presenter;
    private ComPtr<IMFMediaSource> source;
    private ComPtr<IMFSourceReader> reader;
    private FrameFormat format;
    private readonly bool isNativeCompressed;
    private Thread? thread;
    /// <summary>
    /// Set by Dispose on the caller's thread and read by the capture loop, so every check sees the
    /// latest value.
    /// </summary>
    private volatile bool isStopping;

    // On the capture thread, where the frames arrive.
    public event Action<FrameTiming>? FrameArrived;
    public event Action<Exception>? Stopped;

    // The native mode the device delivers.
    public VideoMode Mode { get; }

    /// <summary>
    /// The reader decodes onto the presenter's device manager, so the presenter must exist before
    /// the reader is created.
    /// </summary>
    public VideoCapture(DeviceInfo video, ModeChoice? choice, VideoPresenter presenter)
    {
        ArgumentNullException.ThrowIfNull(video);
        this.presenter = presenter;
        source = MediaFoundation.OpenDevice(video.UniqueId);
        try
        {
            reader = CreateReader(source.Get(), presenter.DeviceManager);
            var natives = MediaFoundation.NativeModes(reader.Get());
            var index = VideoModes.ModeIndex(natives, choice)
                ?? throw new InvalidOperationException($"{video.Name} reports no video formats");
            Mode = natives[index];
            isNativeCompressed = SelectMode(reader.Get(), (uint)index);
            format = CurrentFormat();
        }
        catch
        {
            // The device is already open, so it is shut down before releasing anything the
            // constructor created.
            source.Get()->Shutdown();
            reader.Dispose();
            source.Dispose();
            throw;
        }
    }

    public void Start()
    {
        // A background thread does not keep the process alive, and the highest priority keeps
        // frames from queuing behind other work.
        thread = new Thread(ReadFrames) { Name = "sydalix capture", IsBackground = true, Priority = ThreadPriority.Highest };
        thread.Start();
    }

    // The reader always gets the device manager, with hardware transforms and low latency on.
    private static ComPtr<IMFSourceReader> CreateReader(IMFMediaSource* mediaSource, IMFDXGIDeviceManager* deviceManager)
    {
        // The capacity covers the one device-manager entry plus the two UInt32 flags.
        using var attributes = MediaFoundation.Attributes(1 + 2);
        var managerKey = MF_SOURCE_READER_D3D_MANAGER;
        attributes.Get()->SetUnknown(&managerKey, (IUnknown*)deviceManager);
        MediaFoundation.SetUInt32(attributes.Get(), MF_READWRITE_ENABLE_HARDWARE_TRANSFORMS, 1);
        MediaFoundation.SetUInt32(attributes.Get(), MF_LOW_LATENCY, 1);
        IMFSourceReader* created;
        MFCreateSourceReaderFromMediaSource(mediaSource, attributes.Get(), &created).ThrowOnFailure();
        return new ComPtr<IMFSourceReader>(created);
    }

    // Sets the chosen native type; a compressed native then takes an NV12 request on top.
    // True when the native is compressed.
    private static bool SelectMode(IMFSourceReader* reader, uint index)
    {
        IMFMediaType* nativeType;
        reader->GetNativeMediaType(MF_SOURCE_READER_FIRST_VIDEO_STREAM, index, &nativeType);
        using var native = new ComPtr<IMFMediaType>(nativeType);
        var subtype = MediaFoundation.GetGuid(native.Get(), MF_MT_SUBTYPE);
        if (subtype == MFVideoFormat_YUY2 || subtype == MFVideoFormat_NV12)
        {
            // Take the native type outright — subtype, size and frame rate — so requesting the
            // chosen rate cannot fail at the source when the device offers no conversion to it.
            reader->SetCurrentMediaType(MF_SOURCE_READER_FIRST_VIDEO_STREAM, null, native.Get());
            return false;
        }

        // Compressed natives get an NV12 request, which the reader meets with a decoder.
        reader->SetCurrentMediaType(MF_SOURCE_READER_FIRST_VIDEO_STREAM, null, native.Get());
        IMFMediaType* requestType;
        MFCreateMediaType(&requestType).ThrowOnFailure();
        using var request = new ComPtr<IMFMediaType>(requestType);
        var attributes = (IMFAttributes*)request.Get();
        MediaFoundation.SetGuid(attributes, MF_MT_MAJOR_TYPE, MFMediaType_Video);
        MediaFoundation.SetGuid(attributes, MF_MT_SUBTYPE, MFVideoFormat_NV12);
        // Only what the device reported: converters are allowed to refuse invented values.
        foreach (var key in (ReadOnlySpan<Guid>)[MF_MT_FRAME_SIZE, MF_MT_FRAME_RATE, MF_MT_PIXEL_ASPECT_RATIO])
            if (MediaFoundation.TryGetPair(native.Get(), key) is (var high, var low) and not (0, 0))
                MediaFoundation.SetPair(attributes, key, high, low);
        reader->SetCurrentMediaType(MF_SOURCE_READER_FIRST_VIDEO_STREAM, null, request.Get());
        // Anything not reported as Native encoding counts as compressed.
        return MediaFoundation.Encoding(subtype) != FrameEncoding.Native;
    }

    // The current type's size, its YUY2 or NV12 layout, and its range.
    private FrameFormat CurrentFormat()
    {
        IMFMediaType* currentType;
        reader.Get()->GetCurrentMediaType(MF_SOURCE_READER_FIRST_VIDEO_STREAM, &currentType);
        using var current = new ComPtr<IMFMediaType>(currentType);
        var (width, height) = MediaFoundation.GetPair(current.Get(), MF_MT_FRAME_SIZE);
        // Every subtype other than YUY2 is treated as NV12, because only YUY2, NV12 or an NV12
        // request is ever set.
        var format = MediaFoundation.GetGuid(current.Get(), MF_MT_SUBTYPE) == MFVideoFormat_YUY2
            ? DXGI_FORMAT.DXGI_FORMAT_YUY2 : DXGI_FORMAT.DXGI_FORMAT_NV12;
        // Every compressed native carries its range inside the bitstream; an explicit
        // declaration would only ever be one that disagrees with it.
        var isFullRange = isNativeCompressed || NominalRange(current.Get()) == MFNominalRange.MFNominalRange_Normal;
        return new FrameFormat(width, height, format, isFullRange);
    }

    // Unknown when the type cannot report a range.
    private static MFNominalRange NominalRange(IMFMediaType* type)
    {
        var key = MF_MT_VIDEO_NOMINAL_RANGE;
        try
        {
            // A missing attribute surfaces as a COMException, which maps to Unknown below.
            type->GetUINT32(&key, out var value);
            return (MFNominalRange)value;
        }
        catch (COMException) { return MFNominalRange.MFNominalRange_Unknown; }
    }

    private void ReadFrames()
    {
        // The capture thread joins the multithreaded apartment before any Media Foundation call.
        CoInitializeEx(null, COINIT.COINIT_MULTITHREADED).ThrowOnFailure();
        try { while (!isStopping) ReadOneFrame(); }
        catch (Exception exception) when (!isStopping) { Stopped?.Invoke(exception); }
        catch (Exception) when (isStopping)
        {
            // Expected during shutdown.
        }
    }

    private void ReadOneFrame()
    {
        uint flags;
        long timeStamp;
        IMFSample* sample = null;
        // With flags 0 the call blocks until a sample or a stream event arrives, and the sample
        // may come back null.
        reader.Get()->ReadSample(MF_SOURCE_READER_FIRST_VIDEO_STREAM, 0, null, &flags, &timeStamp, &sample);
        using var frame = new ComPtr<IMFSample>(sample);
        if (((MF_SOURCE_READER_FLAG)flags).HasFlag(MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_ERROR)
            || ((MF_SOURCE_READER_FLAG)flags).HasFlag(MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_ENDOFSTREAM))
            // A dead stream is a stop, not a hang: the exception lands as a Stopped event.
            throw new InvalidOperationException($"the capture stream ended (flags 0x{flags:X})");
        if (((MF_SOURCE_READER_FLAG)flags).HasFlag(MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_CURRENTMEDIATYPECHANGED) ||
            ((MF_SOURCE_READER_FLAG)flags).HasFlag(MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_NATIVEMEDIATYPECHANGED))
            format = CurrentFormat();
        if (frame.IsNull) return;  // a stream tick or a format change, no image yet
        // Latency is taken before Present, so presenting time is not counted in it.
        var latency = CaptureToAppMilliseconds(frame.Get(), timeStamp);
        presenter.Present(frame.Get(), format);
        FrameArrived?.Invoke(new FrameTiming(latency, timeStamp));
    }

    public void Dispose()
    {
        // Shutting the source down fails the next read, which ends the loop.
        isStopping = true;
        if (!source.IsNull)
            source.Get()->Shutdown();
        // The wait is capped at two seconds; the reader the loop uses is released only once the loop has ended.
        if (thread is null || thread.Join(TimeSpan.FromSeconds(2)))
        {
            reader.Dispose();
            source.Dispose();
        }
    }
}
