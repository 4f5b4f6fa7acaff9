// Stand-in for the WASAPI audio client (audioses.dll, stand-in build only): a shared-mode stream
// on one endpoint at the endpoint's mix format, 32-bit float at its rate and channels.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sydalix.Windows.Interop;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.Audio;

namespace StandIn;

/// <summary>IMMDevice.Activate's IAudioClient: a stream that exists from Initialize on.</summary>
internal sealed unsafe class AudioClient : ComObject
{
    private static readonly IAudioClient.Vtbl* Table = Build();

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

    // The program initializes each client once, in shared mode, with the mix format it was given.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Initialize(IAudioClient* self, AUDCLNT_SHAREMODE shareMode, uint streamFlags, long bufferDuration, long periodicity, WAVEFORMATEX* format, Guid* session)
    {
        var client = Of<AudioClient>(self);
        var endpoint = client.Endpoint;
        var frames = (uint)(bufferDuration * endpoint.Rate / 10_000_000);
        client.stream = endpoint.IsCapture
            ? new CaptureStream(endpoint.Rate, client.BlockAlign, frames)
            : new RenderStream(endpoint.Rate, client.BlockAlign, frames);
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetBufferSize(IAudioClient* self, uint* frames)
    {
        *frames = Of<AudioClient>(self).stream!.BufferFrames;
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetStreamLatency(IAudioClient* self, long* latency)
    {
        *latency = Of<AudioClient>(self).Endpoint.Latency100ns;
        return HRESULT.S_OK;
    }

    // The program asks only the output's padding.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetCurrentPadding(IAudioClient* self, uint* frames)
    {
        *frames = ((RenderStream)Of<AudioClient>(self).stream!).Padding(Clock.Now100ns());
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetMixFormat(IAudioClient* self, WAVEFORMATEX** result)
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
        format->SubFormat = PInvoke.KSDATAFORMAT_SUBTYPE_IEEE_FLOAT;
        *result = &format->Format;
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Start(IAudioClient* self)
    {
        Of<AudioClient>(self).stream!.Start(Clock.Now100ns());
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Stop(IAudioClient* self)
    {
        Of<AudioClient>(self).stream!.Stop();
        return HRESULT.S_OK;
    }

    // The program asks an input's client for its capture service and the output's for its render service.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetService(IAudioClient* self, Guid* iid, void** service)
    {
        var client = Of<AudioClient>(self);
        *service = *iid == IAudioCaptureClient.IID_Guid
            ? new AudioCaptureClient(client, (CaptureStream)client.stream!).Pointer<IAudioCaptureClient>()
            : new AudioRenderClient(client, (RenderStream)client.stream!).Pointer<IAudioRenderClient>();
        return HRESULT.S_OK;
    }
}
