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
/// An initialized stream's endpoint buffer and clock. Times are Clock.Now100ns values. The program
/// starts a stream once and stops it only to release it.
/// </summary>
internal abstract class AudioStream(int rate, uint bufferFrames)
{
    public int Rate { get; } = rate;

    public uint BufferFrames { get; } = bufferFrames;

    public bool IsRunning { get; private set; }

    protected long RunStart { get; private set; }

    public void Start(long now)
    {
        RunStart = now;
        IsRunning = true;
    }

    public void Stop() => IsRunning = false;

    /// <summary>Frees the native buffer; runs when the audio client goes.</summary>
    public abstract void Free();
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
    private readonly byte* silence;

    // The packets made so far, lost ones included.
    private long made;
    private bool lostSome;

    public CaptureStream(int rate, int blockAlign, uint bufferFrames)
        : base(rate, bufferFrames) =>
        silence = (byte*)NativeMemory.AllocZeroed((nuint)((rate / 100 + 1) * blockAlign));

    public override void Free() => NativeMemory.Free(silence);

    /// <summary>The next packet's frames, or 0 when none is due yet.</summary>
    public uint NextPacketFrames(long now)
    {
        Advance(now);
        return packets.TryPeek(out var packet) ? packet.Frames : 0;
    }

    /// <summary>The next packet, which the program asks for only after NextPacketFrames found one.</summary>
    public void GetBuffer(byte** data, uint* frames, uint* flags, ulong* devicePosition, ulong* qpcPosition)
    {
        var packet = packets.Peek();
        *data = silence;
        *frames = packet.Frames;
        *flags = lostSome ? Discontinuity : 0;
        *devicePosition = packet.Position;
        *qpcPosition = (ulong)packet.CapturedAt;
    }

    /// <summary>Frees the packet GetBuffer handed out; the program releases it whole.</summary>
    public void ReleaseBuffer()
    {
        packets.Dequeue();
        lostSome = false;
    }

    private void Advance(long now)
    {
        var due = (now - RunStart) / PacketDuration;
        // After a long stall only the last second is made at all.
        if (due - made > MaximumPackets)
        {
            made = due - MaximumPackets;
            lostSome = true;
        }

        for (; made < due; made++)
        {
            var start = FramesBefore(made);
            // A packet is captured when its last frame is: at the end of its 10 ms.
            packets.Enqueue(new Packet(start, (uint)(FramesBefore(made + 1) - start), RunStart + (made + 1) * PacketDuration));
        }

        while (packets.Count > MaximumPackets)
        {
            packets.Dequeue();
            lostSome = true;
        }
    }

    /// <summary>The frames captured before the packet-th packet, so uneven rates come out exact.</summary>
    private ulong FramesBefore(long packet) => (ulong)(packet * Rate / 100);

    private readonly record struct Packet(ulong Position, uint Frames, long CapturedAt);
}

/// <summary>
/// An output's stream: written frames wait in the endpoint buffer (the padding) and, from
/// Start, the output plays them at its rate. Once the buffer runs dry it plays silence.
/// </summary>
internal sealed unsafe class RenderStream(int rate, int blockAlign, uint bufferFrames) : AudioStream(rate, bufferFrames)
{
    // The written frames are never played back, so one block serves every request.
    private readonly byte* buffer = (byte*)NativeMemory.AllocZeroed((nuint)(bufferFrames * (ulong)blockAlign));
    private uint padding;
    private ulong played;

    public uint Padding(long now)
    {
        Advance(now);
        return padding;
    }

    public override void Free() => NativeMemory.Free(buffer);

    public byte* GetBuffer(long now)
    {
        Advance(now);
        return buffer;
    }

    public void ReleaseBuffer(uint frames) => padding += frames;

    private void Advance(long now)
    {
        // Before Start the program fills the buffer, and nothing plays yet.
        if (!IsRunning)
        {
            return;
        }

        var position = (ulong)((now - RunStart) * (Int128)Rate / 10_000_000);
        var step = position - played;
        played = position;
        padding = step >= padding ? 0 : padding - (uint)step;
    }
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
        Of<AudioCaptureClient>(self).stream.GetBuffer(data, frames, flags, devicePosition, qpcPosition);
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ReleaseBuffer(IAudioCaptureClient* self, uint frames)
    {
        Of<AudioCaptureClient>(self).stream.ReleaseBuffer();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetNextPacketSize(IAudioCaptureClient* self, uint* frames)
    {
        *frames = Of<AudioCaptureClient>(self).stream.NextPacketFrames(Clock.Now100ns());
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

    // The program asks for exactly the free frames GetCurrentPadding left.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBuffer(IAudioRenderClient* self, uint frames, byte** data)
    {
        *data = Of<AudioRenderClient>(self).stream.GetBuffer(Clock.Now100ns());
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT ReleaseBuffer(IAudioRenderClient* self, uint frames, uint flags)
    {
        Of<AudioRenderClient>(self).stream.ReleaseBuffer(frames);
        return HRESULT.S_OK;
    }
}
