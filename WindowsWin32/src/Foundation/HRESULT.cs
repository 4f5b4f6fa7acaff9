/*
 * Wraps the 32-bit COM status code so native calls can return it directly and callers can test it
 * or throw on it.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.Foundation;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct HRESULT : IEquatable<HRESULT>
{
    /// <summary>
    /// The sign bit marks failure: negative codes fail, while zero and positive ones succeed, so
    /// S_FALSE, which is 1, also passes Succeeded.
    /// </summary>
    internal readonly int Value;

    internal HRESULT(int value) => this.Value = value;

    public static implicit operator int(HRESULT value) => value.Value;

    public static implicit operator HRESULT(int value) => new HRESULT(value);

    public static bool operator ==(HRESULT left, HRESULT right) => left.Value == right.Value;

    public static bool operator !=(HRESULT left, HRESULT right) => !(left == right);

    public bool Equals(HRESULT other) => this.Value == other.Value;

    public override bool Equals(object? obj) => obj is HRESULT other && this.Equals(other);

    public override int GetHashCode() => this.Value.GetHashCode();

    /// <summary>
    /// Eight hex digits, so E_NOINTERFACE prints as 0x80004002.
    /// </summary>
    public override string ToString() => string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "0x{0:X8}", this.Value);

    internal bool Succeeded => this.Value >= 0;

    internal bool Failed => this.Value < 0;

    /// <summary>Throws the exception that the failure code maps to, such as COMException.</summary>
    internal HRESULT ThrowOnFailure(IntPtr errorInfo = default)
    {
        // Does nothing for a success code, and the value is returned for chaining; a zero
        // errorInfo lets the runtime use the thread's current IErrorInfo.
        Marshal.ThrowExceptionForHR(this.Value, errorInfo);
        return this;
    }

    internal static readonly HRESULT S_OK = (HRESULT)0;
    /// <summary>
    /// unchecked is needed because the top bit is set, which puts the literal out of range for a
    /// positive int.
    /// </summary>
    internal static readonly HRESULT E_NOINTERFACE = (HRESULT)unchecked((int)0x80004002);
}
