namespace Windows.Win32.Media.Audio;

// Only the members something here uses are listed; each enum is four bytes wide, as in C.

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum AUDCLNT_SHAREMODE
{
    AUDCLNT_SHAREMODE_SHARED = 0,
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum AUDIO_STREAM_CATEGORY
{
}

[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum AUDCLNT_STREAMOPTIONS
{
}

/// <summary>The flags IAudioCaptureClient.GetBuffer reports for a packet.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum _AUDCLNT_BUFFERFLAGS
{
    /// <summary>The packet is silence whatever its bytes hold, so its data must not be read.</summary>
    AUDCLNT_BUFFERFLAGS_SILENT = 2,
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum EDataFlow
{
    eRender = 0,
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum ERole
{
    eConsole = 0,
}
