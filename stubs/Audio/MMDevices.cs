// Stand-in for the MMDevice API (mmdevapi.dll, stand-in build only): the endpoint enumerator, the
// endpoints of the devices file (its audio inputs and its default output) and their property stores.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.Audio;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.System.Variant;
using Windows.Win32.UI.Shell.PropertiesSystem;

namespace StandIn;

/// <summary>One endpoint as the audio engine sees it. Latency100ns is what its stream reports.</summary>
internal sealed record AudioEndpoint(string Name, string EnumeratorName, int Rate, int Channels, long Latency100ns, bool IsCapture)
{
    // A USB input's engine-side latency is a few milliseconds; the file names none for inputs.
    private const long InputLatency100ns = 30_000;

    public static AudioEndpoint Input(AudioInputEntry input) =>
        new(input.Name, "USB", input.Rate, input.Channels, InputLatency100ns, IsCapture: true);

    public static AudioEndpoint Output(OutputEntry output) =>
        new(output.Name, output.Bluetooth ? "BTHENUM" : "HDAUDIO", output.Rate, output.Channels, (long)Math.Round(output.LatencyMilliseconds * 10_000), IsCapture: false);
}

/// <summary>CLSID_MMDeviceEnumerator's object: finds an input by id and the default output.</summary>
internal sealed unsafe class MMDeviceEnumerator : ComObject
{
    // HRESULT_FROM_WIN32(ERROR_NOT_FOUND).
    private static readonly HRESULT E_NOTFOUND = (HRESULT)unchecked((int)0x80070490);

    private static readonly IMMDeviceEnumerator.Vtbl* Table = Build();

    public MMDeviceEnumerator() => Face(Table, IMMDeviceEnumerator.IID_Guid);

    private static IMMDeviceEnumerator.Vtbl* Build()
    {
        var table = NewVtbl<IMMDeviceEnumerator.Vtbl>();
        table->GetDefaultAudioEndpoint_5 = &GetDefaultAudioEndpoint;
        table->GetDevice_6 = &GetDevice;
        return table;
    }

    // The program asks only for the default output.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetDefaultAudioEndpoint(IMMDeviceEnumerator* self, EDataFlow dataFlow, ERole role, IMMDevice** endpoint)
    {
        *endpoint = new MMDevice(AudioEndpoint.Output(DeviceFile.Current.DefaultOutput)).Pointer<IMMDevice>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetDevice(IMMDeviceEnumerator* self, PCWSTR id, IMMDevice** device)
    {
        // Endpoint ids are matched as Windows matches them, ignoring case. A disabled input
        // is not offered.
        var wanted = new string(id.Value);
        var input = DeviceFile.Current.Inputs.FirstOrDefault(input =>
            input.Enabled && string.Equals(input.Id, wanted, StringComparison.OrdinalIgnoreCase));
        if (input is null)
        {
            *device = null;
            return E_NOTFOUND;
        }

        *device = new MMDevice(AudioEndpoint.Input(input)).Pointer<IMMDevice>();
        return HRESULT.S_OK;
    }
}

/// <summary>One endpoint: activates its audio client and opens its property store.</summary>
internal sealed unsafe class MMDevice : ComObject
{
    private static readonly IMMDevice.Vtbl* Table = Build();

    public MMDevice(AudioEndpoint endpoint)
    {
        Endpoint = endpoint;
        Face(Table, IMMDevice.IID_Guid);
    }

    public AudioEndpoint Endpoint { get; }

    private static IMMDevice.Vtbl* Build()
    {
        var table = NewVtbl<IMMDevice.Vtbl>();
        table->Activate_4 = &Activate;
        table->OpenPropertyStore_5 = &OpenPropertyStore;
        return table;
    }

    // The program activates only IAudioClient.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Activate(IMMDevice* self, Guid* iid, CLSCTX context, PROPVARIANT* parameters, void** activated)
    {
        *activated = new AudioClient(Of<MMDevice>(self).Endpoint).Pointer<IAudioClient>();
        return HRESULT.S_OK;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT OpenPropertyStore(IMMDevice* self, STGM access, IPropertyStore** store)
    {
        *store = new EndpointPropertyStore(Of<MMDevice>(self).Endpoint).Pointer<IPropertyStore>();
        return HRESULT.S_OK;
    }
}

/// <summary>An endpoint's properties, read-only: its friendly name and its bus enumerator.</summary>
internal sealed unsafe class EndpointPropertyStore : ComObject
{
    private static readonly IPropertyStore.Vtbl* Table = Build();

    private readonly AudioEndpoint endpoint;

    public EndpointPropertyStore(AudioEndpoint endpoint)
    {
        this.endpoint = endpoint;
        Face(Table, IPropertyStore.IID_Guid);
    }

    private static IPropertyStore.Vtbl* Build()
    {
        var table = NewVtbl<IPropertyStore.Vtbl>();
        table->GetValue_6 = &GetValue;
        return table;
    }

    // The program asks only these two keys, which share their fmtid.
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetValue(IPropertyStore* self, PROPERTYKEY* key, PROPVARIANT* value)
    {
        var endpoint = Of<EndpointPropertyStore>(self).endpoint;
        var text = key->pid == PInvoke.PKEY_Device_FriendlyName.pid ? endpoint.Name : endpoint.EnumeratorName;
        // The caller owns the string and frees it with PropVariantClear.
        ref var tagged = ref value->Anonymous.Anonymous;
        tagged.Anonymous.pwszVal = (char*)Marshal.StringToCoTaskMemUni(text);
        tagged.vt = VARENUM.VT_LPWSTR;
        return HRESULT.S_OK;
    }
}
