namespace Windows.Win32.Foundation;

internal readonly partial struct HRESULT
{
    /// <summary>AUDCLNT_E_UNSUPPORTED_FORMAT: 0x88890008, the audio client facility's error 8.</summary>
    internal static readonly HRESULT AUDCLNT_E_UNSUPPORTED_FORMAT = (HRESULT)(-2004287480);

    /// <summary>AUDCLNT_E_DEVICE_IN_USE: 0x8889000A, the audio client facility's error 10.</summary>
    internal static readonly HRESULT AUDCLNT_E_DEVICE_IN_USE = (HRESULT)(-2004287478);
}
