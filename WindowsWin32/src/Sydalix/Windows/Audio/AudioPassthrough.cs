using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Sydalix.Core.Audio;
using Sydalix.Windows.Interop;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.Audio;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.System.Variant;
using Windows.Win32.UI.Shell.PropertiesSystem;

namespace Sydalix.Windows.Audio;

/// <summary>
/// Passes the capture card's sound through: WASAPI captures the chosen input endpoint and renders
/// it to the default output, with the card's known format quirk mended and the drift controller
/// pacing what is rendered so the two device clocks cannot pull the sound away from the picture.
/// </summary>
internal sealed unsafe partial class AudioPassthrough : IDisposable
{
    // 20 ms in 100 ns units. The render buffer sits between the sound and the speakers, so it is
    // kept short; the pump refills it every pass.
    private const long RenderBufferDuration = 200_000;

    // 20 ms too. The capture buffer only bounds how long the pump may stall before packets are
    // lost; the pump drains it as packets arrive, so its size adds no delay.
    private const long CaptureBufferDuration = 200_000;

    // The queue depth the drift controller steers toward, and the depth past which it trims.
    private const double TargetMilliseconds = 20;
    private const double CapMilliseconds = 120;

    // Windows may stretch the sleep to a timer tick (about 15.6 ms); the engine takes 10 ms a
    // period, so a 20 ms render buffer still has data when the pump wakes late.
    private const int PassMilliseconds = 2;

    // RPC_E_CHANGED_MODE: the thread already joined a single-threaded apartment.
    private const int ChangedMode = unchecked((int)0x80010106);

    private static readonly string[] BluetoothEnumerators = ["BTHENUM", "BTHHFENUM", "BTHLEDEVICE"];

    private ComPtr<IAudioClient> captureClient;
    private ComPtr<IAudioClient> renderClient;
    private ComPtr<IAudioCaptureClient> captureService;
    private ComPtr<IAudioRenderClient> renderService;
    private readonly StreamFormat inputFormat;
    private readonly int outputChannels;
    private readonly uint renderBufferFrames;
    private readonly Pump pump;
    private float[] converted = [];
    private Thread? thread;

    /// <summary>
    /// Set by Dispose on the caller's thread and read by the pump, so every pass sees the latest
    /// value.
    /// </summary>
    private volatile bool isStopping;

    // Written from the UI thread and read by the pump on every pass.
    private volatile float volume = 1f;
    private bool isDisposed;

    /// <summary>
    /// A packet's capture-to-app latency in milliseconds: from the moment the device recorded its
    /// first frame to the moment the pump picked it up. Raised on the pump thread.
    /// </summary>
    public event Action<double>? PacketArrived;

    public string InputName { get; }

    public string OutputName { get; }

    /// <summary>The latency the output stream reports, the engine's and the device's part.</summary>
    public double OutputLatencyMilliseconds { get; }

    public bool IsOutputBluetooth { get; }

    /// <summary>Scales every rendered sample; 0 is silence, 1 the level captured.</summary>
    public float Volume
    {
        get => volume;
        set => volume = value;
    }

    /// <summary>
    /// Opens both endpoints in shared mode. A failure surfaces as the COMException (or, for a
    /// denied microphone, the UnauthorizedAccessException) that the failing call raised.
    /// </summary>
    /// <param name="inputId">The capture endpoint's id, such as "{0.0.1.00000000}.{guid}".</param>
    /// <param name="videoId">The video device's symbolic link, which carries the card's USB identity.</param>
    public AudioPassthrough(string inputId, string videoId)
    {
        ArgumentNullException.ThrowIfNull(inputId);
        ArgumentNullException.ThrowIfNull(videoId);
        JoinApartment();
        try
        {
            using var enumerator = CreateEnumerator();
            using var input = InputDevice(enumerator.Get(), inputId);
            using var output = DefaultOutput(enumerator.Get());

            using (var store = OpenStore(input.Get()))
            {
                InputName = ReadString(store.Get(), PInvoke.PKEY_Device_FriendlyName);
            }

            using (var store = OpenStore(output.Get()))
            {
                OutputName = ReadString(store.Get(), PInvoke.PKEY_Device_FriendlyName);
                IsOutputBluetooth = IsBluetoothEnumerator(ReadString(store.Get(), PInvoke.PKEY_Device_EnumeratorName));
            }

            captureClient = OpenClient(input.Get(), CaptureBufferDuration, out inputFormat);
            renderClient = OpenClient(output.Get(), RenderBufferDuration, out var outputFormat);
            // The pump writes float samples only; a shared-mode mix format is float on every
            // current Windows, so anything else is refused rather than converted.
            if (outputFormat.IsPcm16)
            {
                throw Unsupported();
            }

            outputChannels = outputFormat.Channels;

            captureClient.Get()->GetService<IAudioCaptureClient>(out var capture);
            captureService = new ComPtr<IAudioCaptureClient>(capture);
            renderClient.Get()->GetService<IAudioRenderClient>(out var render);
            renderService = new ComPtr<IAudioRenderClient>(render);

            renderClient.Get()->GetBufferSize(out renderBufferFrames);
            renderClient.Get()->GetStreamLatency(out var latency);
            // 100 ns units: 100,000 is 10 ms.
            OutputLatencyMilliseconds = latency / 10_000d;

            // The quirk is judged on what the endpoint declares, before any mending.
            var quirk = UsbIdentity(videoId) is { } usb
                ? CardAudioQuirks.Detect(usb.Vendor, usb.Product, inputFormat.Rate, inputFormat.Channels)
                : null;
            pump = new Pump(inputFormat.Rate, inputFormat.Channels, outputFormat.Rate, quirk);
        }
        catch
        {
            Release();
            throw;
        }
    }

    public void Start()
    {
        ObjectDisposedException.ThrowIf(isDisposed, this);
        if (thread is not null)
        {
            return;
        }

        // A background thread does not keep the process alive, and the highest priority keeps the
        // render buffer from running dry behind other work.
        thread = new Thread(RunPump) { Name = "sydalix audio", IsBackground = true, Priority = ThreadPriority.Highest };
        thread.Start();
    }

    public void Dispose()
    {
        if (isDisposed)
        {
            return;
        }

        isDisposed = true;
        // The pump ends within one pass; it is joined before anything it uses is released.
        isStopping = true;
        thread?.Join();
        Release();
    }

    /// <summary>
    /// The card's USB vendor and product from a symbolic link such as
    /// \\?\usb#vid_534d&amp;pid_2109&amp;mi_00#..., or null when the link names none.
    /// </summary>
    internal static (ushort Vendor, ushort Product)? UsbIdentity(string videoId)
    {
        var match = UsbIdentityPattern().Match(videoId);
        if (!match.Success)
        {
            return null;
        }

        return (
            ushort.Parse(match.Groups[1].ValueSpan, NumberStyles.HexNumber, CultureInfo.InvariantCulture),
            ushort.Parse(match.Groups[2].ValueSpan, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// True for the enumerators of Bluetooth audio: classic (BTHENUM), hands-free (BTHHFENUM) and
    /// LE Audio (BTHLEDEVICE). The bus is the reliable mark; names say "Headphones" either way.
    /// </summary>
    internal static bool IsBluetoothEnumerator(string enumeratorName) =>
        BluetoothEnumerators.Contains(enumeratorName, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Fills output (outputChannels samples a frame) from input (inputChannels a frame), starting
    /// at the fractional frame position and advancing step input frames for every output frame,
    /// interpolating linearly between neighbouring frames and scaling by volume. Returns the
    /// frames written; when the input runs out first, the rest of output is silence.
    /// </summary>
    internal static int Resample(
        ReadOnlySpan<float> input,
        int inputChannels,
        ref double position,
        double step,
        Span<float> output,
        int outputChannels,
        float volume)
    {
        var inputFrames = input.Length / inputChannels;
        var outputFrames = output.Length / outputChannels;
        var written = 0;
        for (; written < outputFrames; written++)
        {
            var index = (int)position;
            // Interpolation reads the frame after index too; without it the input has run out.
            if (index + 1 >= inputFrames)
            {
                break;
            }

            var fraction = (float)(position - index);
            var frame = output.Slice(written * outputChannels, outputChannels);
            for (var channel = 0; channel < outputChannels; channel++)
            {
                var source = SourceChannel(channel, inputChannels);
                if (source < 0)
                {
                    frame[channel] = 0;
                    continue;
                }

                var before = input[index * inputChannels + source];
                var after = input[(index + 1) * inputChannels + source];
                frame[channel] = (before + (after - before) * fraction) * volume;
            }

            position += step;
        }

        output[(written * outputChannels)..].Clear();
        return written;
    }

    /// <summary>
    /// The input channel an output channel plays, or -1 for silence: mono feeds both front
    /// channels, stereo (or the first two of more) feeds the first two, and any further output
    /// channels stay silent rather than guess at an upmix.
    /// </summary>
    internal static int SourceChannel(int outputChannel, int inputChannels) =>
        outputChannel >= 2 ? -1 : inputChannels == 1 ? 0 : outputChannel;

    /// <summary>16-bit PCM to float; full scale is 32,768, so -32,768 maps to exactly -1.</summary>
    internal static void ToFloat(ReadOnlySpan<short> pcm, Span<float> samples)
    {
        for (var index = 0; index < pcm.Length; index++)
        {
            samples[index] = pcm[index] / 32768f;
        }
    }

    [GeneratedRegex("vid_([0-9a-f]{4})&pid_([0-9a-f]{4})", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant)]
    private static partial Regex UsbIdentityPattern();

    private static void JoinApartment()
    {
        // The caller's thread may already be in an apartment. S_FALSE means it is in the
        // multithreaded one already; RPC_E_CHANGED_MODE means a single-threaded one, which serves
        // too because the audio objects are free-threaded.
        var result = PInvoke.CoInitializeEx(null, COINIT.COINIT_MULTITHREADED);
        if (result.Failed && result.Value != ChangedMode)
        {
            result.ThrowOnFailure();
        }
    }

    private static ComPtr<IMMDeviceEnumerator> CreateEnumerator()
    {
        var classId = PInvoke.CLSID_MMDeviceEnumerator;
        var interfaceId = IMMDeviceEnumerator.IID_Guid;
        void* created;
        PInvoke.CoCreateInstance(&classId, null, CLSCTX.CLSCTX_ALL, &interfaceId, &created).ThrowOnFailure();
        return new ComPtr<IMMDeviceEnumerator>((IMMDeviceEnumerator*)created);
    }

    private static ComPtr<IMMDevice> InputDevice(IMMDeviceEnumerator* enumerator, string endpointId)
    {
        IMMDevice* device;
        // The id is pinned only for the call; the enumerator copies what it needs.
        fixed (char* id = endpointId)
        {
            enumerator->GetDevice(id, &device);
        }

        return new ComPtr<IMMDevice>(device);
    }

    private static ComPtr<IMMDevice> DefaultOutput(IMMDeviceEnumerator* enumerator)
    {
        // eConsole is the device Windows plays ordinary sound on, the one its volume flyout shows.
        IMMDevice* device;
        enumerator->GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eConsole, &device);
        return new ComPtr<IMMDevice>(device);
    }

    private static ComPtr<IPropertyStore> OpenStore(IMMDevice* device)
    {
        IPropertyStore* store;
        device->OpenPropertyStore(STGM.STGM_READ, &store);
        return new ComPtr<IPropertyStore>(store);
    }

    private static string ReadString(IPropertyStore* store, PROPERTYKEY key)
    {
        PROPVARIANT value = default;
        store->GetValue(&key, &value);
        try
        {
            // A key the endpoint lacks comes back empty rather than failing, so anything but a
            // string reads as "".
            ref var tagged = ref value.Anonymous.Anonymous;
            return tagged.vt == VARENUM.VT_LPWSTR ? tagged.Anonymous.pwszVal.ToString() ?? "" : "";
        }
        finally
        {
            // The string belongs to the value, so it is freed here, after it has been copied.
            PInvoke.PropVariantClear(&value);
        }
    }

    /// <summary>
    /// An initialized shared-mode client on the endpoint, running at the engine's mix format so
    /// Windows converts nothing.
    /// </summary>
    private static ComPtr<IAudioClient> OpenClient(IMMDevice* device, long bufferDuration, out StreamFormat format)
    {
        var interfaceId = IAudioClient.IID_Guid;
        void* activated;
        device->Activate(&interfaceId, CLSCTX.CLSCTX_ALL, null, &activated);
        var client = new ComPtr<IAudioClient>((IAudioClient*)activated);
        try
        {
            WAVEFORMATEX* mix;
            client.Get()->GetMixFormat(&mix);
            try
            {
                format = StreamFormat.Read(mix) ?? throw Unsupported();
                // Shared mode takes no periodicity: the engine sets the period.
                client.Get()->Initialize(AUDCLNT_SHAREMODE.AUDCLNT_SHAREMODE_SHARED, 0, bufferDuration, 0, mix, null);
            }
            finally
            {
                // The mix format was allocated for this caller and is read only up to Initialize.
                PInvoke.CoTaskMemFree(mix);
            }

            return client;
        }
        catch
        {
            client.Dispose();
            throw;
        }
    }

    // A COMException like the audio client's own, so Player reports it as it reports any other.
    private static COMException Unsupported() =>
        new("the endpoint's audio format is neither 32-bit float nor 16-bit PCM", HRESULT.AUDCLNT_E_UNSUPPORTED_FORMAT.Value);

    private void RunPump()
    {
        try
        {
            // The pump thread joins the multithreaded apartment before its first audio call.
            PInvoke.CoInitializeEx(null, COINIT.COINIT_MULTITHREADED).ThrowOnFailure();
            captureClient.Get()->Start();
            // The pump opens with a Refill, so this pass fills the render buffer with silence and
            // the output starts on silence rather than an underrun.
            var last = Clock.Now100ns();
            Feed(0);
            renderClient.Get()->Start();
            while (!isStopping)
            {
                Drain();
                var now = Clock.Now100ns();
                // A pass that found no room did not step the controller, so its time carries over.
                if (Feed((now - last) / 10_000_000d))
                {
                    last = now;
                }

                Thread.Sleep(PassMilliseconds);
            }
        }
        catch (Exception)
        {
            // A device unplugged or reconfigured mid-run (AUDCLNT_E_DEVICE_INVALIDATED) ends the
            // sound but not the run: the picture goes on, and Dispose still releases everything.
        }
    }

    /// <summary>Moves every captured packet into the pump's queue.</summary>
    private void Drain()
    {
        var capture = captureService.Get();
        uint packetFrames;
        capture->GetNextPacketSize(&packetFrames);
        while (packetFrames > 0)
        {
            capture->GetBuffer(out var data, out var frames, out var flags, out _, out var capturedAt);
            // Read before the samples are handled, so only capture-to-app time is counted. The QPC
            // position comes back already in 100 ns units, the same as Clock's.
            var latency = (Clock.Now100ns() - (long)capturedAt) / 10_000d;
            try
            {
                pump.Receive(Samples(data, (int)frames, flags));
            }
            finally
            {
                capture->ReleaseBuffer(frames);
            }

            PacketArrived?.Invoke(latency);
            capture->GetNextPacketSize(&packetFrames);
        }
    }

    /// <summary>A packet's samples as float, read in place when the endpoint already speaks float.</summary>
    private ReadOnlySpan<float> Samples(byte* data, int frames, uint flags)
    {
        var count = frames * inputFormat.Channels;
        // A silent packet's bytes are undefined and must not be read.
        if ((flags & (uint)_AUDCLNT_BUFFERFLAGS.AUDCLNT_BUFFERFLAGS_SILENT) != 0)
        {
            var silence = Scratch(count);
            silence.Clear();
            return silence;
        }

        if (!inputFormat.IsPcm16)
        {
            return new ReadOnlySpan<float>(data, count);
        }

        var samples = Scratch(count);
        ToFloat(new ReadOnlySpan<short>(data, count), samples);
        return samples;
    }

    private Span<float> Scratch(int count)
    {
        if (converted.Length < count)
        {
            converted = new float[count];
        }

        return converted.AsSpan(0, count);
    }

    /// <summary>
    /// Fills what the render buffer has free. False when it had no room, so the controller was not
    /// stepped.
    /// </summary>
    private bool Feed(double elapsedSeconds)
    {
        renderClient.Get()->GetCurrentPadding(out var padding);
        // Padding is what the device has not played yet; the rest of the buffer is free.
        var free = renderBufferFrames - padding;
        if (free == 0)
        {
            return false;
        }

        byte* data;
        renderService.Get()->GetBuffer(free, &data);
        pump.Render(new Span<float>(data, (int)free * outputChannels), outputChannels, volume, elapsedSeconds);
        renderService.Get()->ReleaseBuffer(free, 0);
        return true;
    }

    private void Release()
    {
        // Stopping a stream that never started, or never initialized, only answers a code that is
        // ignored here: the streams are released next either way.
        if (!captureClient.IsNull)
        {
            _ = captureClient.Get()->Stop();
        }

        if (!renderClient.IsNull)
        {
            _ = renderClient.Get()->Stop();
        }

        captureService.Dispose();
        renderService.Dispose();
        captureClient.Dispose();
        renderClient.Dispose();
    }

    /// <summary>
    /// The part of a mix format the pump needs. IsPcm16 false means 32-bit float.
    /// </summary>
    internal readonly record struct StreamFormat(int Rate, int Channels, bool IsPcm16)
    {
        /// <summary>Null for anything but 32-bit float or 16-bit PCM.</summary>
        internal static StreamFormat? Read(WAVEFORMATEX* format)
        {
            var tag = (uint)format->wFormatTag;
            // An extensible format keeps its real tag in the subformat GUID; cbSize says whether
            // the extension is there at all.
            if (tag == PInvoke.WAVE_FORMAT_EXTENSIBLE && format->cbSize >= sizeof(WAVEFORMATEXTENSIBLE) - sizeof(WAVEFORMATEX))
            {
                var subFormat = ((WAVEFORMATEXTENSIBLE*)format)->SubFormat;
                tag = subFormat == PInvoke.KSDATAFORMAT_SUBTYPE_IEEE_FLOAT ? PInvoke.WAVE_FORMAT_IEEE_FLOAT
                    : subFormat == PInvoke.KSDATAFORMAT_SUBTYPE_PCM ? PInvoke.WAVE_FORMAT_PCM
                    : 0;
            }

            var rate = (int)format->nSamplesPerSec;
            var channels = (int)format->nChannels;
            return (tag, format->wBitsPerSample) switch
            {
                (PInvoke.WAVE_FORMAT_IEEE_FLOAT, 32) => new StreamFormat(rate, channels, false),
                (PInvoke.WAVE_FORMAT_PCM, 16) => new StreamFormat(rate, channels, true),
                _ => null,
            };
        }
    }

    /// <summary>
    /// The pump's rules with WASAPI left out: packets in, mended where the card needs it, held in
    /// a queue of float frames, and rendered out as the drift controller says.
    /// </summary>
    internal sealed class Pump
    {
        private readonly AudioDriftController controller;
        private readonly bool mendsMs2109;

        // Input frames per output frame at the nominal rates: 48 kHz in and 44.1 kHz out is 1.088.
        private readonly double nominalStep;

        // Interleaved samples, Channels to a frame; the first queuedSamples are held audio.
        private float[] queue = new float[4096];
        private int queuedSamples;

        // The declared samples of a packet, with any odd sample the previous one left.
        private float[] declared = [];
        private bool hasCarried;
        private float carried;

        // The fractional frame in the queue the next output frame is read at.
        private double position;
        private int refillTarget;

        /// <param name="declaredRate">The rate the input endpoint declares.</param>
        /// <param name="declaredChannels">The channels the input endpoint declares.</param>
        /// <param name="outputRate">The output's rate.</param>
        /// <param name="quirk">What CardAudioQuirks.Detect named for the card, if anything.</param>
        internal Pump(int declaredRate, int declaredChannels, int outputRate, CardAudioQuirk? quirk)
        {
            mendsMs2109 = quirk == CardAudioQuirk.Ms2109InterleavedStereo;
            // The MS2109 delivers each declared pair as one stereo frame, so it is stereo at half
            // the declared rate: 96 kHz mono declared is 48 kHz stereo delivered.
            InputRate = mendsMs2109 ? declaredRate / 2 : declaredRate;
            Channels = mendsMs2109 ? 2 : declaredChannels;
            nominalStep = (double)InputRate / outputRate;
            controller = new AudioDriftController(InputRate, TargetMilliseconds, CapMilliseconds);
        }

        /// <summary>The input's real rate, after mending.</summary>
        internal int InputRate { get; }

        /// <summary>The input's real channels, after mending; each queued frame has this many samples.</summary>
        internal int Channels { get; }

        internal int QueuedFrames => queuedSamples / Channels;

        /// <summary>True from a DropTo or Refill until the queue is back at its target depth.</summary>
        internal bool IsRefilling { get; private set; }

        /// <summary>Queues one packet's samples, as the endpoint declared them.</summary>
        internal void Receive(ReadOnlySpan<float> samples)
        {
            if (!mendsMs2109)
            {
                samples.CopyTo(Reserve(samples.Length));
                queuedSamples += samples.Length;
                return;
            }

            // A pair can straddle two packets. An odd sample left over waits for its partner
            // instead of being dropped, which would swap the channels of everything after it.
            var start = hasCarried ? 1 : 0;
            var count = start + samples.Length;
            if (declared.Length < count)
            {
                declared = new float[count];
            }

            var pending = declared.AsSpan(0, count);
            if (hasCarried)
            {
                pending[0] = carried;
            }

            samples.CopyTo(pending[start..]);
            var frames = CardAudioQuirks.ReadMs2109<float>(pending, Reserve(count / 2 * 2));
            queuedSamples += frames * 2;
            hasCarried = count % 2 == 1;
            carried = hasCarried ? pending[^1] : 0;
        }

        /// <summary>
        /// Fills output (outputChannels samples a frame) for one pass, elapsedSeconds after the
        /// previous controller step. Returns the controller's action, or null while a refill is
        /// still building and silence plays.
        /// </summary>
        internal DriftAction? Render(Span<float> output, int outputChannels, float volume, double elapsedSeconds)
        {
            // DropTo and Refill hold rendering until the queue is back at the depth they named.
            if (IsRefilling && QueuedFrames < refillTarget)
            {
                output.Clear();
                return null;
            }

            IsRefilling = false;
            var action = controller.Update(QueuedFrames, elapsedSeconds);
            switch (action)
            {
                case DriftAction.Play play:
                    // Play's ratio scales the nominal step: above 1 the queue is read faster than
                    // it fills and shrinks, below 1 it grows.
                    Resample(queue.AsSpan(0, queuedSamples), Channels, ref position, nominalStep * play.InputFramesPerOutputFrame, output, outputChannels, volume);
                    // The whole frames passed over leave the queue; the fraction stays in position.
                    // A step above 1 can pass the end, and the frames not yet here count from 0.
                    var consumed = Math.Min((int)position, QueuedFrames);
                    Consume(consumed);
                    position -= consumed;
                    break;

                case DriftAction.DropTo drop:
                    Hold(drop.TargetFrames, output);
                    break;

                case DriftAction.Refill refill:
                    Hold(refill.TargetFrames, output);
                    break;
            }

            return action;
        }

        /// <summary>
        /// Discards the held audio and plays silence until the queue has rebuilt to
        /// targetFrames. Skipping ahead in one step costs one gap instead of a long stretch of
        /// sped-up or stale sound.
        /// </summary>
        private void Hold(int targetFrames, Span<float> output)
        {
            queuedSamples = 0;
            position = 0;
            refillTarget = targetFrames;
            IsRefilling = true;
            output.Clear();
        }

        private Span<float> Reserve(int count)
        {
            if (queue.Length < queuedSamples + count)
            {
                Array.Resize(ref queue, Math.Max(queue.Length * 2, queuedSamples + count));
            }

            return queue.AsSpan(queuedSamples, count);
        }

        private void Consume(int frames)
        {
            var samples = frames * Channels;
            queue.AsSpan(samples, queuedSamples - samples).CopyTo(queue);
            queuedSamples -= samples;
        }
    }
}
