// Stand-in for the WASAPI audio client (audioses.dll, stand-in build only): a shared-mode stream
// on one endpoint at the endpoint's mix format, 32-bit float at its rate and channels.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sydalix.Windows.Interop;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.Audio;

namespace StandIn;

/// <summary>The audio client's result codes: facility 0x889 (AUDCLNT).</summary>
internal static class AudioResults
{
    public static readonly HRESULT S_FALSE = (HRESULT)1;
    public static readonly HRESULT AUDCLNT_S_BUFFER_EMPTY = (HRESULT)0x08890001;
    public static readonly HRESULT AUDCLNT_E_NOT_INITIALIZED = (HRESULT)unchecked((int)0x88890001);
    public static readonly HRESULT AUDCLNT_E_ALREADY_INITIALIZED = (HRESULT)unchecked((int)0x88890002);
    public static readonly HRESULT AUDCLNT_E_WRONG_ENDPOINT_TYPE = (HRESULT)unchecked((int)0x88890003);
    public static readonly HRESULT AUDCLNT_E_NOT_STOPPED = (HRESULT)unchecked((int)0x88890005);
    public static readonly HRESULT AUDCLNT_E_BUFFER_TOO_LARGE = (HRESULT)unchecked((int)0x88890006);
    public static readonly HRESULT AUDCLNT_E_OUT_OF_ORDER = (HRESULT)unchecked((int)0x88890007);
    public static readonly HRESULT AUDCLNT_E_INVALID_SIZE = (HRESULT)unchecked((int)0x88890009);
    public static readonly HRESULT AUDCLNT_E_EXCLUSIVE_MODE_NOT_ALLOWED = (HRESULT)unchecked((int)0x8889000E);
}

/// <summary>IMMDevice.Activate's IAudioClient: a stream that exists from Initialize on.</summary>
internal sealed unsafe class AudioClient : ComObject
{
    // 10 ms in 100 ns units: the engine's period, and the shortest buffer it gives.
    private const long MinimumBufferDuration = 100_000;

    private static readonly IAudioClient.Vtbl* Table = Build();

    private readonly Lock gate = new();
    private AudioStream? stream;

    public AudioClient(AudioEndpoint endpoint)
    {
        Endpoint = endpoint;
        Face(Table, IAudioClient.IID_Guid);
    }

    public AudioEndpoint Endpoint { get; }

    /// <summary>The frame size of the mix format: one 32-bit float a channel.</summary>
    private int BlockAlign => Endpoint.Channels * sizeof(float);

    protected override void Released() => stream?.Free();

    private static IAudioClient.Vtbl* Build()
    {
        var table = NewVtbl<IAudioClient.Vtbl>();
        table->Initialize_4 = &Initialize;
        table->GetBufferSize_5 = &GetBufferSize;
        table->GetStreamLatency_6 = &GetStreamLatency;
        table->GetCurrentPadding_7 = &GetCurrentPadding;
        table->GetMixFormat_9 = &GetMixFormat;
        table->Start_11 = &Start;
        table->Stop_12 = &Stop;
        table->GetService_15 = &GetService;
        return table;
    }

    /// <summary>True for the endpoint's mix format, the only one a shared stream here takes.</summary>
    private bool IsMixFormat(WAVEFORMATEX* format)
    {
        var isFloat = format->wFormatTag == PInvoke.WAVE_FORMAT_IEEE_FLOAT
            || (format->wFormatTag == PInvoke.WAVE_FORMAT_EXTENSIBLE
                && format->cbSize >= sizeof(WAVEFORMATEXTENSIBLE) - sizeof(WAVEFORMATEX)
                && ((WAVEFORMATEXTENSIBLE*)format)->SubFormat == PInvoke.KSDATAFORMAT_SUBTYPE_IEEE_FLOAT);
        return isFloat
            && format->wBitsPerSample == 32
            && format->nChannels == Endpoint.Channels
            && format->nSamplesPerSec == Endpoint.Rate
            && format->nBlockAlign == BlockAlign;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Initialize(IAudioClient* self, AUDCLNT_SHAREMODE shareMode, uint streamFlags, long bufferDuration, long periodicity, WAVEFORMATEX* format, Guid* session)
    {
        if (format is null)
        {
            return E_POINTER;
        }

        try
        {
            var client = Of<AudioClient>(self);
            lock (client.gate)
            {
                if (client.stream is not null)
                {
                    return AudioResults.AUDCLNT_E_ALREADY_INITIALIZED;
                }

                if (shareMode != AUDCLNT_SHAREMODE.AUDCLNT_SHAREMODE_SHARED)
                {
                    return AudioResults.AUDCLNT_E_EXCLUSIVE_MODE_NOT_ALLOWED;
                }

                if (!client.IsMixFormat(format))
                {
                    return HRESULT.AUDCLNT_E_UNSUPPORTED_FORMAT;
                }

                var endpoint = client.Endpoint;
                var frames = (uint)(Math.Max(bufferDuration, MinimumBufferDuration) * endpoint.Rate / 10_000_000);
                client.stream = endpoint.IsCapture
                    ? new CaptureStream(endpoint.Rate, client.BlockAlign, frames)
                    : new RenderStream(endpoint.Rate, client.BlockAlign, frames);
                return HRESULT.S_OK;
            }
        }
        catch (Exception exception)
        {
            return (HRESULT)exception.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBufferSize(IAudioClient* self, uint* frames)
    {
        if (frames is null)
        {
            return E_POINTER;
        }

        var stream = Of<AudioClient>(self).stream;
        if (stream is null)
        {
            return AudioResults.AUDCLNT_E_NOT_INITIALIZED;
        }

        *frames = stream.BufferFrames;
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetStreamLatency(IAudioClient* self, long* latency)
    {
        if (latency is null)
        {
            return E_POINTER;
        }

        var client = Of<AudioClient>(self);
        if (client.stream is null)
        {
            return AudioResults.AUDCLNT_E_NOT_INITIALIZED;
        }

        *latency = client.Endpoint.Latency100ns;
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetCurrentPadding(IAudioClient* self, uint* frames)
    {
        if (frames is null)
        {
            return E_POINTER;
        }

        var stream = Of<AudioClient>(self).stream;
        if (stream is null)
        {
            return AudioResults.AUDCLNT_E_NOT_INITIALIZED;
        }

        lock (stream.Gate)
        {
            *frames = stream.Padding(Clock.Now100ns());
        }

        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetMixFormat(IAudioClient* self, WAVEFORMATEX** result)
    {
        if (result is null)
        {
            return E_POINTER;
        }

        *result = null;
        try
        {
            var client = Of<AudioClient>(self);
            var endpoint = client.Endpoint;
            // The caller frees the format with CoTaskMemFree.
            var format = (WAVEFORMATEXTENSIBLE*)Marshal.AllocCoTaskMem(sizeof(WAVEFORMATEXTENSIBLE));
            *format = default;
            format->Format.wFormatTag = (ushort)PInvoke.WAVE_FORMAT_EXTENSIBLE;
            format->Format.nChannels = (ushort)endpoint.Channels;
            format->Format.nSamplesPerSec = (uint)endpoint.Rate;
            format->Format.nBlockAlign = (ushort)client.BlockAlign;
            format->Format.nAvgBytesPerSec = (uint)(endpoint.Rate * client.BlockAlign);
            format->Format.wBitsPerSample = 32;
            format->Format.cbSize = (ushort)(sizeof(WAVEFORMATEXTENSIBLE) - sizeof(WAVEFORMATEX));
            format->Samples.wValidBitsPerSample = 32;
            format->dwChannelMask = ChannelMask(endpoint.Channels);
            format->SubFormat = PInvoke.KSDATAFORMAT_SUBTYPE_IEEE_FLOAT;
            *result = &format->Format;
            return HRESULT.S_OK;
        }
        catch (Exception exception)
        {
            return (HRESULT)exception.HResult;
        }
    }

    /// <summary>Mono is the front centre speaker, stereo front left and right; more take the next speakers in order.</summary>
    private static uint ChannelMask(int channels) => channels switch
    {
        1 => 0x4,
        2 => 0x3,
        _ => channels >= 32 ? uint.MaxValue : (1u << channels) - 1,
    };

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Start(IAudioClient* self)
    {
        var stream = Of<AudioClient>(self).stream;
        if (stream is null)
        {
            return AudioResults.AUDCLNT_E_NOT_INITIALIZED;
        }

        lock (stream.Gate)
        {
            if (stream.IsRunning)
            {
                return AudioResults.AUDCLNT_E_NOT_STOPPED;
            }

            stream.Start(Clock.Now100ns());
        }

        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Stop(IAudioClient* self)
    {
        var stream = Of<AudioClient>(self).stream;
        if (stream is null)
        {
            return AudioResults.AUDCLNT_E_NOT_INITIALIZED;
        }

        lock (stream.Gate)
        {
            if (!stream.IsRunning)
            {
                return AudioResults.S_FALSE;
            }

            stream.Stop(Clock.Now100ns());
        }

        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetService(IAudioClient* self, Guid* iid, void** service)
    {
        if (iid is null || service is null)
        {
            return E_POINTER;
        }

        *service = null;
        try
        {
            var client = Of<AudioClient>(self);
            var stream = client.stream;
            if (stream is null)
            {
                return AudioResults.AUDCLNT_E_NOT_INITIALIZED;
            }

            if (*iid == IAudioCaptureClient.IID_Guid)
            {
                if (stream is not CaptureStream capture)
                {
                    return AudioResults.AUDCLNT_E_WRONG_ENDPOINT_TYPE;
                }

                *service = new AudioCaptureClient(client, capture).Pointer<IAudioCaptureClient>();
                return HRESULT.S_OK;
            }

            if (*iid == IAudioRenderClient.IID_Guid)
            {
                if (stream is not RenderStream render)
                {
                    return AudioResults.AUDCLNT_E_WRONG_ENDPOINT_TYPE;
                }

                *service = new AudioRenderClient(client, render).Pointer<IAudioRenderClient>();
                return HRESULT.S_OK;
            }

            return HRESULT.E_NOINTERFACE;
        }
        catch (Exception exception)
        {
            return (HRESULT)exception.HResult;
        }
    }
}
