// Stand-in for the Media Foundation source reader (stand-in build only): the IMFSourceReader of
// MFCreateSourceReaderFromMediaSource over a stand-in device source. It offers the device's modes,
// takes a native mode or (over a compressed native) an NV12 request, and delivers frames at the
// current type's rate, each stamped with its capture time on the performance counter.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sydalix.Windows.Interop;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace StandIn;

internal sealed unsafe class SourceReader : ComObject
{
    private static readonly IMFSourceReader.Vtbl* vtable = Build();

    private readonly DeviceSource source;
    private readonly IReadOnlyList<VideoFormat> natives;
    private readonly Lock gate = new();

    // The native type the device delivers, and what the reader hands out: the native itself, or the
    // NV12 that a decoder would make of it.
    private VideoFormat? native;
    private VideoFormat? output;

    // Capture clock (100 ns) of the first read, from which a device's unplugging is timed.
    private long? firstRead;

    // When the current type's frame clock began (null until the next read) and the last frame handed out.
    private long? scheduleStart;
    private long frameIndex;

    private int reading;

    private SourceReader(DeviceSource source, IReadOnlyList<VideoFormat> natives)
    {
        this.source = source;
        this.natives = natives;
        // Until a type is set the device streams its first mode, as a real one streams its default.
        native = output = natives.FirstOrDefault();
        source.AddReference();
        Face(vtable, IMFSourceReader.IID_Guid);
    }

    public static HRESULT Create(IMFMediaSource* mediaSource, IMFSourceReader** result)
    {
        if (mediaSource is null || result is null)
        {
            return E_POINTER;
        }

        *result = null;
        var source = Of<DeviceSource>(mediaSource);
        if (source.IsShutDown)
        {
            return MFResult.Shutdown;
        }

        // The frames land in system memory, so a device manager in the attributes goes unused.
        var natives = (source.Device.Modes ?? []).Select(VideoFormat.From).ToList();
        *result = new SourceReader(source, natives).Pointer<IMFSourceReader>();
        return HRESULT.S_OK;
    }

    protected override void Released() => source.ReleaseReference();

    private static IMFSourceReader.Vtbl* Build()
    {
        var v = NewVtbl<IMFSourceReader.Vtbl>();
        v->GetNativeMediaType_6 = &GetNativeMediaType;
        v->GetCurrentMediaType_7 = &GetCurrentMediaType;
        v->SetCurrentMediaType_8 = &SetCurrentMediaType;
        v->ReadSample_10 = &ReadSample;
        return v;
    }

    // The device has one stream, the first video stream.
    private static bool IsVideoStream(uint stream) => stream is PInvoke.MF_SOURCE_READER_FIRST_VIDEO_STREAM or 0;

    private HRESULT Check(uint stream) =>
        !IsVideoStream(stream) ? MFResult.InvalidStreamNumber
        : source.IsShutDown ? MFResult.Shutdown
        : HRESULT.S_OK;

    private HRESULT Native(uint stream, uint index, IMFMediaType** type)
    {
        if (type is null)
        {
            return E_POINTER;
        }

        *type = null;
        if (Check(stream) is { Failed: true } failure)
        {
            return failure;
        }

        if (index >= natives.Count)
        {
            return HRESULT.MF_E_NO_MORE_TYPES;
        }

        *type = natives[(int)index].ToMediaType().Pointer<IMFMediaType>();
        return HRESULT.S_OK;
    }

    private HRESULT Current(uint stream, IMFMediaType** type)
    {
        if (type is null)
        {
            return E_POINTER;
        }

        *type = null;
        if (Check(stream) is { Failed: true } failure)
        {
            return failure;
        }

        lock (gate)
        {
            if (output is null)
            {
                return MFResult.InvalidRequest;
            }

            *type = output.ToMediaType().Pointer<IMFMediaType>();
            return HRESULT.S_OK;
        }
    }

    private HRESULT Select(uint stream, IMFMediaType* type)
    {
        if (type is null)
        {
            return E_POINTER;
        }

        if (Check(stream) is { Failed: true } failure)
        {
            return failure;
        }

        // Only the stand-in hands out media types, so the request is one of its stores.
        var request = Of<Attributes>(type);
        if ((request.TryGet<Guid>(PInvoke.MF_MT_MAJOR_TYPE, out var major) && major != PInvoke.MFMediaType_Video)
            || !request.TryGet<Guid>(PInvoke.MF_MT_SUBTYPE, out var subtype))
        {
            return MFResult.InvalidMediaType;
        }

        ulong? size = request.TryGet<ulong>(PInvoke.MF_MT_FRAME_SIZE, out var sizePair) ? sizePair : null;
        ulong? rate = request.TryGet<ulong>(PInvoke.MF_MT_FRAME_RATE, out var ratePair) ? ratePair : null;
        lock (gate)
        {
            // A native type of the device is taken as is.
            if (natives.FirstOrDefault(mode => mode.Subtype == subtype && mode.Fits(size, rate)) is { } match)
            {
                native = output = match;
            }
            // Over a compressed native, NV12 at the native's size and rate is a decoder's output.
            else if (subtype == PInvoke.MFVideoFormat_NV12 && native is { IsCompressed: true } && native.Fits(size, rate))
            {
                output = native with { Subtype = PInvoke.MFVideoFormat_NV12 };
            }
            else
            {
                return MFResult.InvalidMediaType;
            }

            // The new type's frames start one period after the next read.
            scheduleStart = null;
            return HRESULT.S_OK;
        }
    }

    private HRESULT Read(uint stream, uint* actualStream, uint* streamFlags, long* timestamp, IMFSample** sample)
    {
        // In synchronous mode the flags and the sample are required.
        if (streamFlags is null || sample is null)
        {
            return E_POINTER;
        }

        *sample = null;
        *streamFlags = 0;
        if (actualStream is not null)
        {
            *actualStream = 0;
        }

        if (Check(stream) is { Failed: true } failure)
        {
            return failure;
        }

        // A synchronous reader takes one request at a time.
        if (Interlocked.Exchange(ref reading, 1) != 0)
        {
            return MFResult.NotAccepting;
        }

        try
        {
            return NextFrame(timestamp, sample);
        }
        finally
        {
            Volatile.Write(ref reading, 0);
        }
    }

    private HRESULT NextFrame(long* timestamp, IMFSample** sample)
    {
        VideoFormat format;
        long due, frameTime, unplugged;
        lock (gate)
        {
            if (output is null)
            {
                return MFResult.InvalidRequest;
            }

            format = output;
            var now = Clock.Now100ns();
            firstRead ??= now;
            if (scheduleStart is null)
            {
                scheduleStart = now;
                frameIndex = 0;
            }

            // The device keeps its own cadence: frames that passed while nobody read are dropped,
            // and the latest one that has passed (or else the next) is handed out.
            var period = format.Period100ns;
            due = Math.Max(frameIndex + 1, (long)((now - scheduleStart.Value) / period));
            frameTime = scheduleStart.Value + (long)Math.Round(due * period);
            unplugged = source.Device.UnplugAfterSeconds is { } seconds
                ? firstRead.Value + (long)(seconds * 10_000_000)
                : long.MaxValue;
        }

        if (!WaitUntil(Math.Min(frameTime, unplugged)))
        {
            return MFResult.Shutdown;
        }

        if (frameTime >= unplugged)
        {
            return MFResult.DeviceInvalidated;
        }

        lock (gate)
        {
            frameIndex = due;
        }

        *sample = new Sample(new MediaBuffer(format.FrameBytes)).Pointer<IMFSample>();
        if (timestamp is not null)
        {
            *timestamp = frameTime;
        }

        return HRESULT.S_OK;
    }

    // Blocks until the capture clock reaches the target; false when the source is shut down first.
    private bool WaitUntil(long target)
    {
        while (!source.IsShutDown)
        {
            var left = target - Clock.Now100ns();
            if (left <= 0)
            {
                return true;
            }

            // Timed waits count whole milliseconds, so the last part of one is yielded away to keep
            // the delivery, and so the measured latency, close to the frame's time.
            if (left >= TimeSpan.TicksPerMillisecond)
            {
                source.WaitForShutdown(TimeSpan.FromMilliseconds(left / TimeSpan.TicksPerMillisecond));
            }
            else
            {
                Thread.Yield();
            }
        }

        return false;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetNativeMediaType(IMFSourceReader* pThis, uint dwStreamIndex, uint dwMediaTypeIndex, IMFMediaType** ppMediaType)
    {
        try
        {
            return Of<SourceReader>(pThis).Native(dwStreamIndex, dwMediaTypeIndex, ppMediaType);
        }
        catch (Exception exception)
        {
            return MFResult.Of(exception);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetCurrentMediaType(IMFSourceReader* pThis, uint dwStreamIndex, IMFMediaType** ppMediaType)
    {
        try
        {
            return Of<SourceReader>(pThis).Current(dwStreamIndex, ppMediaType);
        }
        catch (Exception exception)
        {
            return MFResult.Of(exception);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetCurrentMediaType(IMFSourceReader* pThis, uint dwStreamIndex, uint* pdwReserved, IMFMediaType* pMediaType)
    {
        try
        {
            return Of<SourceReader>(pThis).Select(dwStreamIndex, pMediaType);
        }
        catch (Exception exception)
        {
            return MFResult.Of(exception);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ReadSample(IMFSourceReader* pThis, uint dwStreamIndex, uint dwControlFlags, uint* pdwActualStreamIndex, uint* pdwStreamFlags, long* pllTimestamp, IMFSample** ppSample)
    {
        try
        {
            return Of<SourceReader>(pThis).Read(dwStreamIndex, pdwActualStreamIndex, pdwStreamFlags, pllTimestamp, ppSample);
        }
        catch (Exception exception)
        {
            return MFResult.Of(exception);
        }
    }
}
