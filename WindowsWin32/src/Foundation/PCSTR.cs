namespace Windows.Win32.Foundation;

/// <summary>
/// A pointer to a constant null-terminated string of 8-bit characters. Direct3D 11 descriptions
/// (D3D11_INPUT_ELEMENT_DESC, D3D11_SO_DECLARATION_ENTRY) and ID3D11ClassLinkage name semantics
/// and classes this way.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe readonly partial struct PCSTR
{
    internal readonly byte* Value;

    internal PCSTR(byte* value) => this.Value = value;

    public static explicit operator byte*(PCSTR value) => value.Value;

    public static implicit operator PCSTR(byte* value) => new PCSTR(value);
}
