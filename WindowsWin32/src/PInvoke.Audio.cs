using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.UI.Shell.PropertiesSystem;

namespace Windows.Win32;

/// <summary>
/// The functions and constants the WASAPI passthrough uses: COM object creation and memory, the
/// endpoint enumerator's class, wave format tags and subtypes, and the endpoint property keys.
/// </summary>
internal static unsafe partial class PInvoke
{
    /// <summary>
    /// Creates one object of class rclsid and returns its riid interface in ppv. The calling thread
    /// must have joined an apartment, or this fails with CO_E_NOTINITIALIZED.
    /// </summary>
    internal static partial HRESULT CoCreateInstance(global::System.Guid* rclsid, IUnknown* pUnkOuter, CLSCTX dwClsContext, global::System.Guid* riid, void** ppv);

    /// <summary>Frees memory a COM call allocated for its caller, such as a mix format; null is allowed.</summary>
    internal static partial void CoTaskMemFree(void* pv);

    /// <summary>Frees what the value holds (a string, an array, an interface) and resets it to VT_EMPTY.</summary>
    internal static partial HRESULT PropVariantClear(PROPVARIANT* pvar);

    /// <summary>The MMDevice API's endpoint enumerator, which IMMDeviceEnumerator is asked of.</summary>
    internal static readonly global::System.Guid CLSID_MMDeviceEnumerator = new global::System.Guid(0xBCDE0395, 0xE52F, 0x467C, 0x8E, 0x3D, 0xC4, 0x57, 0x92, 0x91, 0x69, 0x2E);

    internal const uint WAVE_FORMAT_PCM = 1U;

    internal const uint WAVE_FORMAT_IEEE_FLOAT = 3U;

    /// <summary>The format is a WAVEFORMATEXTENSIBLE; its SubFormat says what the samples are.</summary>
    internal const uint WAVE_FORMAT_EXTENSIBLE = 65534U;

    /// <summary>
    /// The format tag in the first two bytes of the base GUID 0000xxxx-0000-0010-8000-00AA00389B71,
    /// here WAVE_FORMAT_PCM.
    /// </summary>
    internal static readonly global::System.Guid KSDATAFORMAT_SUBTYPE_PCM = new global::System.Guid(0x00000001, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xAA, 0x00, 0x38, 0x9B, 0x71);

    /// <summary>The same base GUID carrying WAVE_FORMAT_IEEE_FLOAT.</summary>
    internal static readonly global::System.Guid KSDATAFORMAT_SUBTYPE_IEEE_FLOAT = new global::System.Guid(0x00000003, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xAA, 0x00, 0x38, 0x9B, 0x71);

    /// <summary>The endpoint's display name, such as "Speakers (Realtek(R) Audio)"; a string.</summary>
    internal static readonly PROPERTYKEY PKEY_Device_FriendlyName = new PROPERTYKEY { fmtid = new global::System.Guid(0xA45C254E, 0xDF1C, 0x4EFD, 0x80, 0x20, 0x67, 0xD1, 0x46, 0xA8, 0x50, 0xE0), pid = 14 };

    /// <summary>The bus enumerator of the endpoint's device, such as "USB", "HDAUDIO" or "BTHENUM"; a string.</summary>
    internal static readonly PROPERTYKEY PKEY_Device_EnumeratorName = new PROPERTYKEY { fmtid = new global::System.Guid(0xA45C254E, 0xDF1C, 0x4EFD, 0x80, 0x20, 0x67, 0xD1, 0x46, 0xA8, 0x50, 0xE0), pid = 24 };
}
