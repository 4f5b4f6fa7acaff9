/*
 * Declares the shared DXGI value types used by swap-chain and display-mode code: enums whose
 * numbers must equal the native constants, and sequential structs whose field order is the native
 * memory layout. Larger structs nest smaller ones: a mode description holds a refresh-rate
 * fraction, and gamma control holds three-float colors. The gamma curve is stored inline as a
 * fixed block reached through spans, so the whole struct stays blittable and can be passed to
 * native code by pointer.
 */
namespace Windows.Win32.Graphics.Dxgi.Common
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_FORMAT : uint
    {
        /// <summary>
        /// Values go to native calls unchanged, so each number must equal the native format code;
        /// only the formats listed here have names.
        /// </summary>
        DXGI_FORMAT_UNKNOWN = 0u,
        DXGI_FORMAT_B8G8R8A8_UNORM = 87u,
        DXGI_FORMAT_NV12 = 103u,
        DXGI_FORMAT_YUY2 = 107u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_COLOR_SPACE_TYPE : int
    {
        /// <summary>
        /// The gap after 0 exists because these are native constants, not positions; a cast from
        /// any other int still compiles but has no name here.
        /// </summary>
        DXGI_COLOR_SPACE_RGB_FULL_G22_NONE_P709 = 0,
        DXGI_COLOR_SPACE_YCBCR_STUDIO_G22_LEFT_P601 = 6,
        DXGI_COLOR_SPACE_YCBCR_FULL_G22_LEFT_P601 = 7,
        DXGI_COLOR_SPACE_YCBCR_STUDIO_G22_LEFT_P709 = 8,
        DXGI_COLOR_SPACE_YCBCR_FULL_G22_LEFT_P709 = 9,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_ALPHA_MODE : uint
    {
        DXGI_ALPHA_MODE_IGNORE = 3u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_MODE_ROTATION : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_MODE_SCANLINE_ORDER : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_MODE_SCALING : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_RATIONAL
    {
        /// <summary>
        /// The refresh rate is Numerator divided by Denominator, so 60000 over 1001 gives about
        /// 59.94 Hz and 60 over 1 gives exactly 60 Hz.
        /// </summary>
        internal uint Numerator;
        internal uint Denominator;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_SAMPLE_DESC
    {
        /// <summary>
        /// Count 1 with Quality 0 means one sample per pixel, that is, no multisampling.
        /// </summary>
        internal uint Count;
        internal uint Quality;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_MODE_DESC
    {
        /// <summary>
        /// Field order is the native layout; moving a field would shift the offset of every field
        /// after it.
        /// </summary>
        internal uint Width;
        internal uint Height;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL RefreshRate;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_SCANLINE_ORDER ScanlineOrdering;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_SCALING Scaling;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_RGB
    {
        internal float Red;
        internal float Green;
        internal float Blue;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal partial struct DXGI_GAMMA_CONTROL
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RGB Scale;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RGB Offset;
        /// <summary>
        /// Held inline rather than by reference, so all 1025 entries are part of this struct's own
        /// bytes.
        /// </summary>
        internal __DXGI_RGB_1025 GammaCurve;

        /// <summary>
        /// Inline block of 1025 DXGI_RGB values (1025 * 12 = 12300 bytes).
        /// </summary>
        internal struct __DXGI_RGB_1025
        {
            private const int SpanLength = 1025;

#pragma warning disable CS0169
            /// <summary>
            /// Only one element is declared, but Size reserves room for all 1025, so the rest of
            /// the elements can be reached only through the span methods below.
            /// </summary>
            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = SpanLength * 12), global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct FixedBuffer
            {
                public global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RGB FixedElementField;
            }
#pragma warning restore CS0169

            internal FixedBuffer Value;

            /// <summary>
            /// Always 1025, whatever the contents.
            /// </summary>
            internal readonly int Length { get => SpanLength; }

            [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
            internal global::System.Span<global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RGB> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref Value.FixedElementField, SpanLength);

            [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
            internal readonly global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RGB> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in Value.FixedElementField), SpanLength);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_GAMMA_CONTROL_CAPABILITIES
    {
        internal global::Windows.Win32.Foundation.BOOL ScaleAndOffsetSupported;
        internal float MaxConvertedValue;
        internal float MinConvertedValue;
        /// <summary>
        /// Tells how many entries of ControlPointPositions hold real positions; the remaining
        /// entries up to 1025 are unused.
        /// </summary>
        internal uint NumGammaControlPoints;
        internal global::Windows.Win32.__float_1025 ControlPointPositions;
    }
}
