/*
 * Declares display-related Win32 types for native calls: typed wrappers for monitor and brush
 * handles, two enums holding one value each, and the MONITORINFO and DEVMODEW layouts that native
 * functions fill in. The handle structs keep the raw pointer and compare by value, so two wrappers
 * are equal exactly when they hold the same handle. The layouts must match the native sizes and
 * field order. Each has a size field that the caller sets before passing it.
 */
namespace Windows.Win32.Graphics.Gdi
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal readonly partial struct HMONITOR : global::System.IEquatable<HMONITOR>
    {
        /// <summary>
        /// The raw handle value; it is readonly, so a wrapper never changes the handle it was made
        /// with.
        /// </summary>
        internal readonly global::System.IntPtr Value;

        internal HMONITOR(global::System.IntPtr value) => this.Value = value;

        /// <summary>
        /// A zero value counts as null; no other value is checked for validity.
        /// </summary>
        internal bool IsNull => Value == default;

        /// <summary>
        /// Conversion to IntPtr is implicit because it loses nothing, while turning an arbitrary
        /// IntPtr into a monitor handle needs an explicit cast.
        /// </summary>
        public static implicit operator global::System.IntPtr(HMONITOR value) => value.Value;

        public static explicit operator HMONITOR(global::System.IntPtr value) => new HMONITOR(value);

        public static bool operator ==(HMONITOR left, HMONITOR right) => left.Value == right.Value;

        public static bool operator !=(HMONITOR left, HMONITOR right) => !(left == right);

        public bool Equals(HMONITOR other) => this.Value == other.Value;

        public override bool Equals(object? obj) => obj is HMONITOR other && this.Equals(other);

        /// <summary>
        /// Hashing the raw value keeps GetHashCode consistent with Equals and ==, which also
        /// compare only Value.
        /// </summary>
        public override int GetHashCode() => this.Value.GetHashCode();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal readonly partial struct HBRUSH : global::System.IEquatable<HBRUSH>
    {
        internal readonly global::System.IntPtr Value;

        internal HBRUSH(global::System.IntPtr value) => this.Value = value;

        /// <summary>
        /// As with HMONITOR, IsNull only tests for zero.
        /// </summary>
        internal bool IsNull => Value == default;

        public static implicit operator global::System.IntPtr(HBRUSH value) => value.Value;

        public static explicit operator HBRUSH(global::System.IntPtr value) => new HBRUSH(value);

        public static bool operator ==(HBRUSH left, HBRUSH right) => left.Value == right.Value;

        public static bool operator !=(HBRUSH left, HBRUSH right) => !(left == right);

        public bool Equals(HBRUSH other) => this.Value == other.Value;

        public override bool Equals(object? obj) => obj is HBRUSH other && this.Equals(other);

        public override int GetHashCode() => this.Value.GetHashCode();
    }

    /// <summary>
    /// The uint backing lets the value be passed where a DWORD flag is expected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum MONITOR_FROM_FLAGS : uint
    {
        MONITOR_DEFAULTTONEAREST = 2u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct MONITORINFO
    {
        /// <summary>Must be set to the size of this structure before GetMonitorInfo.</summary>
        internal uint cbSize;
        /// <summary>
        /// rcMonitor is the full monitor rectangle, and rcWork is the part left for windows after
        /// taskbars and similar bars.
        /// </summary>
        internal global::Windows.Win32.Foundation.RECT rcMonitor;
        internal global::Windows.Win32.Foundation.RECT rcWork;
        internal uint dwFlags;
    }

    /// <summary>
    /// The uint backing lets the all-ones value be written as a literal; as an int it could only be
    /// -1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum ENUM_DISPLAY_SETTINGS_MODE : uint
    {
        /// <summary>The mode in use now, (DWORD)-1.</summary>
        ENUM_CURRENT_SETTINGS = 4294967295u,
    }

    /// <summary>
    /// 220 bytes. The first union holds either the printer fields or the display fields; the
    /// second, dmDisplayFlags or dmNup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct DEVMODEW
    {
        /// <summary>
        /// A fixed-length inline character buffer for the device name, stored inside the struct
        /// rather than as a reference.
        /// </summary>
        internal __char_32 dmDeviceName;
        internal ushort dmSpecVersion;
        internal ushort dmDriverVersion;
        /// <summary>Must be set to the size of this structure before EnumDisplaySettings.</summary>
        internal ushort dmSize;
        internal ushort dmDriverExtra;
        /// <summary>
        /// A bit mask of which of the following fields hold meaningful values.
        /// </summary>
        internal uint dmFields;
        /// <summary>
        /// Display fields are reached as Anonymous1.Anonymous2 and printer fields as
        /// Anonymous1.Anonymous1. Both views are 16 bytes (eight shorts, or a two-int POINTL plus
        /// two uints), so writing one overwrites the other.
        /// </summary>
        internal _Anonymous1_e__Union Anonymous1;
        internal short dmColor;
        internal short dmDuplex;
        internal short dmYResolution;
        internal short dmTTOption;
        internal short dmCollate;
        internal __char_32 dmFormName;
        internal ushort dmLogPixels;
        /// <summary>
        /// Colour depth, width and height of the mode, in bits per pixel and in pixels.
        /// </summary>
        internal uint dmBitsPerPel;
        internal uint dmPelsWidth;
        internal uint dmPelsHeight;
        /// <summary>
        /// A second 4-byte union; whichever of its names is used, the same bits are read.
        /// </summary>
        internal _Anonymous2_e__Union Anonymous2;
        /// <summary>Refresh rate in whole hertz; 0 or 1 stands for the hardware default.</summary>
        internal uint dmDisplayFrequency;
        internal uint dmICMMethod;
        internal uint dmICMIntent;
        internal uint dmMediaType;
        internal uint dmDitherType;
        internal uint dmReserved1;
        internal uint dmReserved2;
        internal uint dmPanningWidth;
        internal uint dmPanningHeight;

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        internal partial struct _Anonymous1_e__Union
        {
            /// <summary>Printer fields.</summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal _Anonymous1_e__Struct Anonymous1;

            /// <summary>Display fields.</summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal _Anonymous2_e__Struct Anonymous2;

            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
            internal partial struct _Anonymous1_e__Struct
            {
                internal short dmOrientation;
                internal short dmPaperSize;
                internal short dmPaperLength;
                internal short dmPaperWidth;
                internal short dmScale;
                internal short dmCopies;
                internal short dmDefaultSource;
                internal short dmPrintQuality;
            }

            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
            internal partial struct _Anonymous2_e__Struct
            {
                /// <summary>
                /// Position of the display's top-left corner in desktop coordinates.
                /// </summary>
                internal global::Windows.Win32.Foundation.POINTL dmPosition;
                internal uint dmDisplayOrientation;
                internal uint dmDisplayFixedOutput;
            }
        }

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
        internal partial struct _Anonymous2_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint dmDisplayFlags;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal uint dmNup;
        }
    }
}
