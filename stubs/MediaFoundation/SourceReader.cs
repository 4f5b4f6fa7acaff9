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

// The device has one stream, the first video stream, and the program reads it from one thread
// after setting its type.
internal sealed unsafe class SourceReader : ComObject
{
    private static readonly IMFSourceReader.Vtbl* vtable = Build();

    private readonly DeviceSource source;
    private readonly List<VideoFormat> natives;

    // The native type the device delivers, and what the reader hands out: the native itself, or the
    // NV12 that a decoder would make of it.
    private VideoFormat? native;
    private VideoFormat? output;

    // Capture clock (100 ns) of the first read, from which a device's unplugging is timed.
    private long? firstRead;

    // When the current type's frame clock began (null until the next read) and the last frame handed out.
    private long? scheduleStart;
    private long frameIndex;

    public SourceReader(DeviceSource source)
    {
        this.source = source;
        natives = (source.Device.Modes ?? []).Select(VideoFormat.From).ToList();
        source.AddReference();
        Face(vtable, IMFSourceReader.IID_Guid);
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

    private HRESULT Select(IMFMediaType* type)
    {
        // Only the stand-in hands out media types, so the request is one of its stores.
        var request = VideoFormat.Of(Of<Attributes>(type));
        if (natives.Contains(request))
        {
            native = output = request;
        }
        // Over a compressed native, NV12 at the native's size and rate is a decoder's output.
        else if (native is { IsCompressed: true } && request == native with { Subtype = PInvoke.MFVideoFormat_NV12 })
        {
            output = request;
        }
        else
        {
            return MFResult.InvalidMediaType;
        }

        // The new type's frames start one period after the next read.
        scheduleStart = null;
        return HRESULT.S_OK;
    }

    private HRESULT Read(long* timestamp, IMFSample** sample)
    {
        var format = output!;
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
        var due = Math.Max(frameIndex + 1, (long)((now - scheduleStart.Value) / period));
        var frameTime = scheduleStart.Value + (long)Math.Round(due * period);
        var unplugged = source.Device.UnplugAfterSeconds is { } seconds
            ? firstRead.Value + (long)(seconds * 10_000_000)
            : long.MaxValue;

        if (!WaitUntil(Math.Min(frameTime, unplugged)))
        {
            return MFResult.Shutdown;
        }

        if (frameTime >= unplugged)
        {
            return MFResult.DeviceInvalidated;
        }

        frameIndex = due;
        *sample = new Sample(new MediaBuffer(format.FrameBytes)).Pointer<IMFSample>();
        *timestamp = frameTime;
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
        var natives = Of<SourceReader>(pThis).natives;
        if (dwMediaTypeIndex >= natives.Count)
        {
            return HRESULT.MF_E_NO_MORE_TYPES;
        }

        *ppMediaType = natives[(int)dwMediaTypeIndex].ToMediaType().Pointer<IMFMediaType>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetCurrentMediaType(IMFSourceReader* pThis, uint dwStreamIndex, IMFMediaType** ppMediaType)
    {
        *ppMediaType = Of<SourceReader>(pThis).output!.ToMediaType().Pointer<IMFMediaType>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetCurrentMediaType(IMFSourceReader* pThis, uint dwStreamIndex, uint* pdwReserved, IMFMediaType* pMediaType) =>
        Of<SourceReader>(pThis).Select(pMediaType);

    // The stand-in raises no stream events, so the flags are always clear.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ReadSample(IMFSourceReader* pThis, uint dwStreamIndex, uint dwControlFlags, uint* pdwActualStreamIndex, uint* pdwStreamFlags, long* pllTimestamp, IMFSample** ppSample)
    {
        *pdwStreamFlags = 0;
        return Of<SourceReader>(pThis).Read(pllTimestamp, ppSample);
    }
}
