namespace Windows.Win32.Media.Audio;

/// <summary>
/// The common head of every wave format. The header packs it to one byte, so it is 18 bytes with
/// no padding after cbSize; cbSize counts the bytes of format-specific data that follow it.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct WAVEFORMATEX
{
    internal ushort wFormatTag;

    internal ushort nChannels;

    internal uint nSamplesPerSec;

    internal uint nAvgBytesPerSec;

    internal ushort nBlockAlign;

    internal ushort wBitsPerSample;

    internal ushort cbSize;
}

/// <summary>
/// A WAVEFORMATEX whose wFormatTag is WAVE_FORMAT_EXTENSIBLE and whose cbSize is at least 22: the
/// head, then the valid bits, the channel mask and the subformat GUID, 40 bytes packed to one.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct WAVEFORMATEXTENSIBLE
{
    internal WAVEFORMATEX Format;

    internal _Samples_e__Union Samples;

    internal uint dwChannelMask;

    internal global::System.Guid SubFormat;

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1)]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct _Samples_e__Union
    {
        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal ushort wValidBitsPerSample;

        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal ushort wSamplesPerBlock;

        [global::System.Runtime.InteropServices.FieldOffset(0)]
        internal ushort wReserved;
    }
}
