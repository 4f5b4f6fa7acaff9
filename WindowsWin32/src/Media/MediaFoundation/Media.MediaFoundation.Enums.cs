/*
 * Defines the bit flags that ReadSample reports per stream, and two nominal-range values.
 */
namespace Windows.Win32.Media.MediaFoundation;

/// <summary>
/// The values combine bitwise. For example, 34 is 2 | 32, meaning end of stream together with a
/// changed current media type.
/// </summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum MF_SOURCE_READER_FLAG
{
    MF_SOURCE_READERF_ERROR = 1,
    MF_SOURCE_READERF_ENDOFSTREAM = 2,
    MF_SOURCE_READERF_NATIVEMEDIATYPECHANGED = 16,
    MF_SOURCE_READERF_CURRENTMEDIATYPECHANGED = 32,
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum MFNominalRange
{
    /// <summary>
    /// Zero is the default, so an unset value reads as Unknown.
    /// </summary>
    MFNominalRange_Unknown = 0,
    MFNominalRange_Normal = 1,
}
