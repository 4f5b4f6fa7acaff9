namespace Windows.Win32.System.Variant;

/// <summary>A variant's type tag, two bytes wide. Only the member read here is listed.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal enum VARENUM : ushort
{
    /// <summary>A null-terminated UTF-16 string, held in pwszVal.</summary>
    VT_LPWSTR = 31,
}
