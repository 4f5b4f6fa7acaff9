namespace Windows.Win32.UI.Shell.PropertiesSystem;

/// <summary>A property's format id and its number within that format: 20 bytes, four-aligned.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct PROPERTYKEY
{
    internal global::System.Guid fmtid;

    internal uint pid;
}
