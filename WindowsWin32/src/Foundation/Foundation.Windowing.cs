namespace Windows.Win32.Foundation
{
    internal readonly partial struct BOOL
    {
        /// <summary>
        /// The raw value, for APIs whose BOOL result carries more than true or false; for example,
        /// GetMessage returns -1 on failure, 0 on WM_QUIT and nonzero otherwise.
        /// </summary>
        public static implicit operator int(BOOL value) => value.Value;
    }

    internal readonly partial struct HMODULE
    {
        /// <summary>A module handle is also the instance handle that window classes and windows take.</summary>
        public static implicit operator HINSTANCE(HMODULE value) => new HINSTANCE(value.Value);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal readonly partial struct HINSTANCE : global::System.IEquatable<HINSTANCE>
    {
        internal readonly global::System.IntPtr Value;

        internal HINSTANCE(global::System.IntPtr value) => this.Value = value;

        internal bool IsNull => Value == default;

        public static implicit operator global::System.IntPtr(HINSTANCE value) => value.Value;

        public static explicit operator HINSTANCE(global::System.IntPtr value) => new HINSTANCE(value);

        public static bool operator ==(HINSTANCE left, HINSTANCE right) => left.Value == right.Value;

        public static bool operator !=(HINSTANCE left, HINSTANCE right) => !(left == right);

        public bool Equals(HINSTANCE other) => this.Value == other.Value;

        public override bool Equals(object? obj) => obj is HINSTANCE other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct POINT
    {
        internal int x;
        internal int y;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct POINTL
    {
        internal int x;
        internal int y;
    }

    /// <summary>The result of the wait functions; the program ignores it, so no value is named.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum WAIT_EVENT : uint
    {
    }
}
