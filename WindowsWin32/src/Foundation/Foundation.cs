/*
 * Defines the blittable wrappers that native signatures use for Win32 booleans, handles, message
 * parameters, string pointers and plain geometry structs. Each wrapper holds a single field of the
 * native size, so it crosses P/Invoke unchanged, while its operators let managed code treat it as
 * a bool, IntPtr or nint without casts. HANDLE and HWND compare by raw value and offer IsNull for
 * the zero handle that Win32 returns on failure.
 */
namespace Windows.Win32.Foundation;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct BOOL : IEquatable<BOOL>
{
    /// <summary>
    /// A four-byte int, not a bool, because a Win32 BOOL may hold values other than 0 and 1.
    /// </summary>
    private readonly int value;

    internal int Value => this.value;

    /// <summary>
    /// true is stored as 1 and false as 0.
    /// </summary>
    internal BOOL(bool value) => this.value = value ? 1 : 0;

    /// <summary>
    /// Keeps any int as it is, including the -1 that some APIs return.
    /// </summary>
    internal BOOL(int value) => this.value = value;

    /// <summary>
    /// Any nonzero value is true, so a raw -1 also converts to true.
    /// </summary>
    public static implicit operator bool(BOOL value) => value.Value != 0;

    public static implicit operator BOOL(bool value) => new BOOL(value);

    public static explicit operator BOOL(int value) => new BOOL(value);

    /// <summary>
    /// Compares the raw values, so BOOL(1) and BOOL(-1) are unequal even though both convert to
    /// true.
    /// </summary>
    public static bool operator ==(BOOL left, BOOL right) => left.value == right.value;

    public static bool operator !=(BOOL left, BOOL right) => !(left == right);

    public bool Equals(BOOL other) => this.value == other.value;

    public override bool Equals(object? obj) => obj is BOOL other && this.Equals(other);

    public override int GetHashCode() => this.value.GetHashCode();
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct HANDLE : IEquatable<HANDLE>
{
    internal readonly IntPtr Value;

    internal HANDLE(IntPtr value) => this.Value = value;

    /// <summary>
    /// Only the zero handle counts as null; INVALID_HANDLE_VALUE, which is -1, does not.
    /// </summary>
    internal bool IsNull => Value == default;

    public static implicit operator IntPtr(HANDLE value) => value.Value;

    public static explicit operator HANDLE(IntPtr value) => new HANDLE(value);

    public static bool operator ==(HANDLE left, HANDLE right) => left.Value == right.Value;

    public static bool operator !=(HANDLE left, HANDLE right) => !(left == right);

    public bool Equals(HANDLE other) => this.Value == other.Value;

    public override bool Equals(object? obj) => obj is HANDLE other && this.Equals(other);

    public override int GetHashCode() => this.Value.GetHashCode();
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct HWND : IEquatable<HWND>
{
    internal readonly IntPtr Value;

    internal HWND(IntPtr value) => this.Value = value;

    internal bool IsNull => Value == default;

    public static implicit operator IntPtr(HWND value) => value.Value;

    public static explicit operator HWND(IntPtr value) => new HWND(value);

    /// <summary>
    /// A window handle can stand where a general HANDLE is expected, and it keeps its raw value.
    /// </summary>
    public static implicit operator HANDLE(HWND value) => new HANDLE(value.Value);

    public static bool operator ==(HWND left, HWND right) => left.Value == right.Value;

    public static bool operator !=(HWND left, HWND right) => !(left == right);

    public bool Equals(HWND other) => this.Value == other.Value;

    public override bool Equals(object? obj) => obj is HWND other && this.Equals(other);

    public override int GetHashCode() => this.Value.GetHashCode();
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct HMODULE
{
    internal readonly IntPtr Value;

    internal HMODULE(IntPtr value) => this.Value = value;

    public static implicit operator IntPtr(HMODULE value) => value.Value;

    public static explicit operator HMODULE(IntPtr value) => new HMODULE(value);
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct WPARAM
{
    /// <summary>
    /// Unsigned and pointer-sized: 8 bytes in a 64-bit process and 4 in a 32-bit one.
    /// </summary>
    internal readonly nuint Value;

    internal WPARAM(nuint value) => this.Value = value;

    public static implicit operator nuint(WPARAM value) => value.Value;

    public static implicit operator WPARAM(nuint value) => new WPARAM(value);
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct LPARAM
{
    /// <summary>
    /// Signed and pointer-sized, unlike WPARAM, so negative values keep their sign.
    /// </summary>
    internal readonly nint Value;

    internal LPARAM(nint value) => this.Value = value;

    public static implicit operator nint(LPARAM value) => value.Value;

    public static implicit operator LPARAM(nint value) => new LPARAM(value);
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal readonly partial struct LRESULT
{
    internal readonly nint Value;

    internal LRESULT(nint value) => this.Value = value;

    public static implicit operator nint(LRESULT value) => value.Value;

    /// <summary>
    /// Only an explicit conversion from nint exists, whereas LPARAM also converts implicitly.
    /// </summary>
    public static explicit operator LRESULT(nint value) => new LRESULT(value);
}

/// <summary>A pointer to a constant, null-terminated string of 16-bit Unicode characters.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe readonly partial struct PCWSTR
{
    /// <summary>
    /// The wrapper does not own the characters; they must stay fixed in memory and unfreed while it
    /// is in use.
    /// </summary>
    internal readonly char* Value;

    internal PCWSTR(char* value) => this.Value = value;

    public static explicit operator char*(PCWSTR value) => value.Value;

    public static implicit operator PCWSTR(char* value) => new PCWSTR(value);

    /// <summary>The characters before the terminating null.</summary>
    internal int Length
    {
        get
        {
            // A null pointer gives a length of 0 and is never read.
            if (this.Value is null)
            {
                return 0;
            }

            int length = 0;
            // The loop has no bound besides the null character, so the text must end with one.
            while (this.Value[length] != '\0')
            {
                length++;
            }

            return length;
        }
    }

    /// <summary>
    /// Returns null for a null pointer, which keeps "no string" apart from an empty one; a pointer
    /// to "ab" followed by a null gives "ab" with Length 2.
    /// </summary>
    public override string? ToString() => this.Value is null ? null : new string(this.Value, 0, this.Length);
}

/// <summary>A pointer to a null-terminated string of 8-bit characters.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal unsafe readonly partial struct PSTR
{
    /// <summary>
    /// Holds bytes, not chars; no length or ToString is defined here, so any decoding happens
    /// elsewhere.
    /// </summary>
    internal readonly byte* Value;

    internal PSTR(byte* value) => this.Value = value;

    public static implicit operator byte*(PSTR value) => value.Value;

    public static implicit operator PSTR(byte* value) => new PSTR(value);
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct RECT
{
    /// <summary>
    /// Stores edges, not a size: the width is right − left and the height is bottom − top, with
    /// right and bottom one past the last pixel.
    /// </summary>
    internal int left;
    internal int top;
    internal int right;
    internal int bottom;
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct SIZE
{
    internal int cx;
    internal int cy;
}

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
internal partial struct LUID
{
    /// <summary>
    /// Together the two halves form one 64-bit value, built as ((long)HighPart &lt;&lt; 32) |
    /// LowPart with LowPart read unsigned.
    /// </summary>
    internal uint LowPart;
    internal int HighPart;
}
