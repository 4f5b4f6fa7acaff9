namespace Windows.Win32.System.Com;

/// <summary>Where a COM object may run. Only the member used here is listed.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum CLSCTX : uint
{
    /// <summary>In-process server and handler, local server and remote server: 0x1 | 0x2 | 0x4 | 0x10.</summary>
    CLSCTX_ALL = 23U,
}

/// <summary>Storage access modes. Only the member used here is listed.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum STGM : uint
{
    STGM_READ = 0U,
}

/// <summary>A counted block of bytes: a count, then a pointer, so 8 bytes on 32-bit and 16 on 64-bit.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe partial struct BLOB
{
    internal uint cbSize;

    internal byte* pBlobData;
}
