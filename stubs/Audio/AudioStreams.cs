// Stand-in for the WASAPI endpoint buffers (audioses.dll, stand-in build only): a capture stream
// that delivers 10 ms packets at the input's rate with their QPC positions, a render stream that
// the output drains at its rate, and the capture and render clients that IAudioClient.GetService
// hands out over them. There is no sound: captured packets are silence and rendered frames go nowhere.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sydalix.Windows.Interop;
using Windows.Win32.Foundation;
using Windows.Win32.Media.Audio;

namespace StandIn;

/// <summary>
/// An initialized stream's endpoint buffer and clock. Times are Clock.Now100ns values; callers
/// hold Gate, since the program's pump thread and its Dispose both reach the stream.
/// </summary>
internal abstract unsafe class AudioStream(int rate, int blockAlign, uint bufferFrames)
{
    public Lock Gate { get; } = new();

    public int Rate { get; } = rate;

    public int BlockAlign { get; } = blockAlign;

    public uint BufferFrames { get; } = bufferFrames;

    public bool IsRunning { get; private set; }

    /// <summary>When the current run started.</summary>
    protected long RunStart { get; private set; }

    /// <summary>Frames unread (capture) or not yet played (render).</summary>
    public abstract uint Padding(long now);

    public void Start(long now)
    {
        RunStart = now;
        IsRunning = true;
    }

    public void Stop(long now)
    {
        // Everything due up to now still happens before the clock stops.
        Advance(now);
        Ended();
        IsRunning = false;
    }

    /// <summary>Frees the native buffer; runs when the audio client goes.</summary>
    public abstract void Free();

    /// <summary>Brings the stream up to now: packets captured, frames played.</summary>
    protected abstract void Advance(long now);

    /// <summary>Closes the current run; the device position carries on into the next.</summary>
    protected abstract void Ended();
}

/// <summary>
/// An input's stream: from Start, a packet of 10 ms of frames becomes due every 10 ms. Unread
/// packets pile up to one second's worth, then the oldest are lost.
/// </summary>
internal sealed unsafe class CaptureStream : AudioStream
{
    private const long PacketDuration = 100_000;
    private const int MaximumPackets = 100;

    // AUDCLNT_BUFFERFLAGS_DATA_DISCONTINUITY: packets were lost before this one.
    private const uint Discontinuity = 1;

    private readonly Queue<Packet> packets = new();

    // Silence is all zeros in float, so one zeroed block serves every packet.
    private byte* silence;

    // Device position, in frames, of the current run's first packet, and the packets of this run
    // made so far (lost ones included).
    private ulong runPosition;
    private long runPackets;
    private bool isHeld;
    private bool lostSome;

    public CaptureStream(int rate, int blockAlign, uint bufferFrames)
        : base(rate, blockAlign, bufferFrames) =>
        silence = (byte*)NativeMemory.AllocZeroed((nuint)((rate / 100 + 1) * blockAlign));

    public override uint Padding(long now)
    {
        Advance(now);
        var frames = 0u;
        foreach (var packet in packets)
        {
            frames += packet.Frames;
        }

        return frames;
    }

    public override void Free()
    {
        NativeMemory.Free(silence);
        silence = null;
    }

    /// <summary>The next packet's frames, or 0 when none is due yet.</summary>
    public uint NextPacketFrames(long now)
    {
        Advance(now);
        return packets.TryPeek(out var packet) ? packet.Frames : 0;
    }

    public HRESULT GetBuffer(long now, byte** data, uint* frames, uint* flags, ulong* devicePosition, ulong* qpcPosition)
    {
        if (isHeld)
        {
            return AudioResults.AUDCLNT_E_OUT_OF_ORDER;
        }

        Advance(now);
        if (!packets.TryPeek(out var packet))
        {
            *data = null;
            *frames = 0;
            *flags = 0;
            return AudioResults.AUDCLNT_S_BUFFER_EMPTY;
        }

        isHeld = true;
        *data = silence;
        *frames = packet.Frames;
        *flags = lostSome ? Discontinuity : 0;
        if (devicePosition is not null)
        {
            *devicePosition = packet.Position;
        }

        if (qpcPosition is not null)
        {
            *qpcPosition = (ulong)packet.CapturedAt;
        }

        return HRESULT.S_OK;
    }

    /// <summary>0 keeps the packet for the next GetBuffer; its whole frame count frees it.</summary>
    public HRESULT ReleaseBuffer(uint frames)
    {
        if (!isHeld)
        {
            return AudioResults.AUDCLNT_E_OUT_OF_ORDER;
        }

        var packet = packets.Peek();
        if (frames != 0 && frames != packet.Frames)
        {
            return AudioResults.AUDCLNT_E_INVALID_SIZE;
        }

        isHeld = false;
        if (frames != 0)
        {
            packets.Dequeue();
            lostSome = false;
        }

        return HRESULT.S_OK;
    }

    protected override void Advance(long now)
    {
        if (!IsRunning)
        {
            return;
        }

        var due = (now - RunStart) / PacketDuration;
        // After a long stall only the last second is made at all.
        if (due - runPackets > MaximumPackets)
        {
            runPackets = due - MaximumPackets;
            lostSome = true;
        }

        for (; runPackets < due; runPackets++)
        {
            var start = FramesBefore(runPackets);
            var end = FramesBefore(runPackets + 1);
            // A packet is captured when its last frame is: at the end of its 10 ms.
            packets.Enqueue(new Packet(runPosition + start, (uint)(end - start), RunStart + (runPackets + 1) * PacketDuration));
        }

        // The packet the caller holds stays; the cap is kept again once it is released.
        while (packets.Count > MaximumPackets && !isHeld)
        {
            packets.Dequeue();
            lostSome = true;
        }
    }

    protected override void Ended()
    {
        runPosition += FramesBefore(runPackets);
        runPackets = 0;
    }

    /// <summary>The frames a run has captured before its packet-th packet, so uneven rates come out exact.</summary>
    private ulong FramesBefore(long packet) => (ulong)(packet * Rate / 100);

    private readonly record struct Packet(ulong Position, uint Frames, long CapturedAt);
}

/// <summary>
/// An output's stream: written frames wait in the endpoint buffer (the padding) and, from
/// Start, the output plays them at its rate. Once the buffer runs dry it plays silence.
/// </summary>
internal sealed unsafe class RenderStream : AudioStream
{
    private byte* buffer;
    private uint padding;

    // Frames the output has played in all runs before the current one, and in all so far.
    private ulong positionAtRunStart;
    private ulong played;

    // Frames handed out by GetBuffer and not yet released; -1 when none are.
    private long requested = -1;

    public RenderStream(int rate, int blockAlign, uint bufferFrames)
        : base(rate, blockAlign, bufferFrames) =>
        buffer = (byte*)NativeMemory.AllocZeroed((nuint)(bufferFrames * (ulong)blockAlign));

    public override uint Padding(long now)
    {
        Advance(now);
        return padding;
    }

    public override void Free()
    {
        NativeMemory.Free(buffer);
        buffer = null;
    }

    public HRESULT GetBuffer(long now, uint frames, byte** data)
    {
        if (requested >= 0)
        {
            return AudioResults.AUDCLNT_E_OUT_OF_ORDER;
        }

        Advance(now);
        if (frames > BufferFrames - padding)
        {
            *data = null;
            return AudioResults.AUDCLNT_E_BUFFER_TOO_LARGE;
        }

        // The written frames are never played back, so one block serves every request.
        requested = frames;
        *data = buffer;
        return HRESULT.S_OK;
    }

    public HRESULT ReleaseBuffer(uint frames)
    {
        if (requested < 0)
        {
            return AudioResults.AUDCLNT_E_OUT_OF_ORDER;
        }

        if (frames > requested)
        {
            return AudioResults.AUDCLNT_E_INVALID_SIZE;
        }

        requested = -1;
        padding += frames;
        return HRESULT.S_OK;
    }

    protected override void Advance(long now)
    {
        if (!IsRunning)
        {
            return;
        }

        var position = positionAtRunStart + (ulong)((now - RunStart) * (Int128)Rate / 10_000_000);
        var step = position - played;
        played = position;
        padding = step >= padding ? 0 : padding - (uint)step;
    }

    protected override void Ended() => positionAtRunStart = played;
}

/// <summary>IAudioClient.GetService's IAudioCaptureClient; keeps its audio client alive.</summary>
internal sealed unsafe class AudioCaptureClient : ComObject
{
    private static readonly IAudioCaptureClient.Vtbl* Table = Build();

    private readonly AudioClient client;
    private readonly CaptureStream stream;

    public AudioCaptureClient(AudioClient client, CaptureStream stream)
    {
        client.AddReference();
        this.client = client;
        this.stream = stream;
        Face(Table, IAudioCaptureClient.IID_Guid);
    }

    protected override void Released() => client.ReleaseReference();

    private static IAudioCaptureClient.Vtbl* Build()
    {
        var table = NewVtbl<IAudioCaptureClient.Vtbl>();
        table->GetBuffer_4 = &GetBuffer;
        table->ReleaseBuffer_5 = &ReleaseBuffer;
        table->GetNextPacketSize_6 = &GetNextPacketSize;
        return table;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBuffer(IAudioCaptureClient* self, byte** data, uint* frames, uint* flags, ulong* devicePosition, ulong* qpcPosition)
    {
        if (data is null || frames is null || flags is null)
        {
            return E_POINTER;
        }

        var stream = Of<AudioCaptureClient>(self).stream;
        lock (stream.Gate)
        {
            return stream.GetBuffer(Clock.Now100ns(), data, frames, flags, devicePosition, qpcPosition);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ReleaseBuffer(IAudioCaptureClient* self, uint frames)
    {
        var stream = Of<AudioCaptureClient>(self).stream;
        lock (stream.Gate)
        {
            return stream.ReleaseBuffer(frames);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetNextPacketSize(IAudioCaptureClient* self, uint* frames)
    {
        if (frames is null)
        {
            return E_POINTER;
        }

        var stream = Of<AudioCaptureClient>(self).stream;
        lock (stream.Gate)
        {
            *frames = stream.NextPacketFrames(Clock.Now100ns());
        }

        return HRESULT.S_OK;
    }
}

/// <summary>IAudioClient.GetService's IAudioRenderClient; keeps its audio client alive.</summary>
internal sealed unsafe class AudioRenderClient : ComObject
{
    private static readonly IAudioRenderClient.Vtbl* Table = Build();

    private readonly AudioClient client;
    private readonly RenderStream stream;

    public AudioRenderClient(AudioClient client, RenderStream stream)
    {
        client.AddReference();
        this.client = client;
        this.stream = stream;
        Face(Table, IAudioRenderClient.IID_Guid);
    }

    protected override void Released() => client.ReleaseReference();

    private static IAudioRenderClient.Vtbl* Build()
    {
        var table = NewVtbl<IAudioRenderClient.Vtbl>();
        table->GetBuffer_4 = &GetBuffer;
        table->ReleaseBuffer_5 = &ReleaseBuffer;
        return table;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBuffer(IAudioRenderClient* self, uint frames, byte** data)
    {
        if (data is null)
        {
            return E_POINTER;
        }

        var stream = Of<AudioRenderClient>(self).stream;
        lock (stream.Gate)
        {
            return stream.GetBuffer(Clock.Now100ns(), frames, data);
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ReleaseBuffer(IAudioRenderClient* self, uint frames, uint flags)
    {
        // AUDCLNT_BUFFERFLAGS_SILENT needs nothing more: nothing here is heard anyway.
        var stream = Of<AudioRenderClient>(self).stream;
        lock (stream.Gate)
        {
            return stream.ReleaseBuffer(frames);
        }
    }
}
