namespace Sydalix.Windows.Playback;

/// <summary>
/// Turns low-level capture errors into something the person can act on.
/// </summary>
internal static class CaptureErrors
{
    /// <summary>
    /// Returns a readable message for the HRESULTs webcams and audio devices commonly fail with.
    /// </summary>
    public static string Describe(Exception error, string deviceName)
    {
        // HResult is a signed int. The unchecked cast lets it match the hex literals above
        // 0x7FFFFFFF.
        return unchecked((uint)error.HResult) switch
        {
            // E_ACCESSDENIED
            0x80070005 =>
                "Windows blocks camera access. Turn on Settings › Privacy & security › Camera › Let desktop apps access your camera.",

            // MF_E_HW_MFT_FAILED_START_STREAMING / MF_E_VIDEO_RECORDING_DEVICE_PREEMPTED
            0xC00D3704 or 0xC00D3EA3 => $"{deviceName} is open in another app (OBS, Discord, Camera). Close it and start sydalix again.",

            // MF_E_VIDEO_RECORDING_DEVICE_INVALIDATED
            0xC00D3EA2 => $"{deviceName} was disconnected.",

            _ => $"{deviceName}: {error.Message}"
        };
    }

    /// <summary>
    /// True when the device is busy and a retry may succeed.
    /// </summary>
    public static bool IsInUse(Exception error)
    {
        uint hr = unchecked((uint)error.HResult);

        // These are the same two codes that Describe reports as open in another app, plus the
        // audio client's in-use code, which is compared as a signed value.
        return hr == 0xC00D3704 ||
            hr == 0xC00D3EA3 ||
            error.HResult == global::Windows.Win32.Foundation.HRESULT.AUDCLNT_E_DEVICE_IN_USE.Value;
    }
}
