namespace Windows.Win32.Foundation;

/// <summary>A pointer to a null-terminated string of UTF-16 characters that the callee may write.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe readonly partial struct PWSTR
{
    internal readonly char* Value;

    internal PWSTR(char* value) => this.Value = value;

    public static implicit operator char*(PWSTR value) => value.Value;

    public static implicit operator PWSTR(char* value) => new PWSTR(value);

    /// <summary>The characters before the terminating null; null for a null pointer.</summary>
    public override string? ToString() => this.Value is null ? null : new string(this.Value);
}
