namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum WINDOW_STYLE : uint
    {
        /// <summary>Caption, system menu, sizing frame and the minimize and maximize boxes.</summary>
        WS_OVERLAPPEDWINDOW = 13565952u,
    }

    /// <summary>The program passes no extended style, so no value is named.</summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum WINDOW_EX_STYLE : uint
    {
    }

    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum WNDCLASS_STYLES : uint
    {
        CS_VREDRAW = 1u,
        CS_HREDRAW = 2u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum SHOW_WINDOW_CMD : int
    {
        SW_SHOW = 5,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum WINDOW_LONG_PTR_INDEX : int
    {
        GWL_STYLE = -16,
    }

    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum SET_WINDOW_POS_FLAGS : uint
    {
        SWP_NOZORDER = 4u,
        /// <summary>Same value as SWP_FRAMECHANGED: the frame is recalculated (WM_NCCALCSIZE).</summary>
        SWP_DRAWFRAME = 32u,
        SWP_NOOWNERZORDER = 512u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct MSG
    {
        internal global::Windows.Win32.Foundation.HWND hwnd;
        internal uint message;
        internal global::Windows.Win32.Foundation.WPARAM wParam;
        internal global::Windows.Win32.Foundation.LPARAM lParam;
        internal uint time;
        internal global::Windows.Win32.Foundation.POINT pt;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal unsafe partial struct WNDCLASSEXW
    {
        /// <summary>Must be set to the size of this structure before RegisterClassEx.</summary>
        internal uint cbSize;
        internal global::Windows.Win32.UI.WindowsAndMessaging.WNDCLASS_STYLES style;
        /// <summary>The window procedure (WNDPROC), a static method marked UnmanagedCallersOnly.</summary>
        internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Foundation.HWND, uint, global::Windows.Win32.Foundation.WPARAM, global::Windows.Win32.Foundation.LPARAM, global::Windows.Win32.Foundation.LRESULT> lpfnWndProc;
        internal int cbClsExtra;
        internal int cbWndExtra;
        internal global::Windows.Win32.Foundation.HINSTANCE hInstance;
        internal global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon;
        internal global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR hCursor;
        internal global::Windows.Win32.Graphics.Gdi.HBRUSH hbrBackground;
        internal global::Windows.Win32.Foundation.PCWSTR lpszMenuName;
        internal global::Windows.Win32.Foundation.PCWSTR lpszClassName;
        internal global::Windows.Win32.UI.WindowsAndMessaging.HICON hIconSm;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal readonly partial struct HCURSOR : global::System.IEquatable<HCURSOR>
    {
        internal readonly global::System.IntPtr Value;

        internal HCURSOR(global::System.IntPtr value) => this.Value = value;

        internal bool IsNull => Value == default;

        public static implicit operator global::System.IntPtr(HCURSOR value) => value.Value;

        public static explicit operator HCURSOR(global::System.IntPtr value) => new HCURSOR(value);

        public static bool operator ==(HCURSOR left, HCURSOR right) => left.Value == right.Value;

        public static bool operator !=(HCURSOR left, HCURSOR right) => !(left == right);

        public bool Equals(HCURSOR other) => this.Value == other.Value;

        public override bool Equals(object? obj) => obj is HCURSOR other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal readonly partial struct HICON : global::System.IEquatable<HICON>
    {
        internal readonly global::System.IntPtr Value;

        internal HICON(global::System.IntPtr value) => this.Value = value;

        internal bool IsNull => Value == default;

        public static implicit operator global::System.IntPtr(HICON value) => value.Value;

        public static explicit operator HICON(global::System.IntPtr value) => new HICON(value);

        public static bool operator ==(HICON left, HICON right) => left.Value == right.Value;

        public static bool operator !=(HICON left, HICON right) => !(left == right);

        public bool Equals(HICON other) => this.Value == other.Value;

        public override bool Equals(object? obj) => obj is HICON other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal readonly partial struct HMENU : global::System.IEquatable<HMENU>
    {
        internal readonly global::System.IntPtr Value;

        internal HMENU(global::System.IntPtr value) => this.Value = value;

        internal bool IsNull => Value == default;

        public static implicit operator global::System.IntPtr(HMENU value) => value.Value;

        public static explicit operator HMENU(global::System.IntPtr value) => new HMENU(value);

        public static bool operator ==(HMENU left, HMENU right) => left.Value == right.Value;

        public static bool operator !=(HMENU left, HMENU right) => !(left == right);

        public bool Equals(HMENU other) => this.Value == other.Value;

        public override bool Equals(object? obj) => obj is HMENU other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();
    }
}
