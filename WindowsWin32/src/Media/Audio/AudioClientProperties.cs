namespace Windows.Win32.Media.Audio;

/// <summary>
/// The Windows 8.1 and later layout, with Options last: 16 bytes, every field four bytes wide.
/// cbSize must say 16 for the audio client to read Options.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct AudioClientProperties
{
    internal uint cbSize;

    internal Windows.Win32.Foundation.BOOL bIsOffload;

    internal AUDIO_STREAM_CATEGORY eCategory;

    internal AUDCLNT_STREAMOPTIONS Options;
}
