/*
 * Declares the DXGI value types and enums used to describe adapters and outputs, map surfaces and
 * present frames, with fields in native order so they can be passed straight to DXGI. Enums marked
 * with FlagsAttribute hold power-of-two bits that are combined with bitwise OR. The others are
 * single choices. Pointer fields reference memory owned by the caller.
 */
using global::Windows.Win32.Foundation;
using global::Windows.Win32.Graphics.Direct3D11;
using global::Windows.Win32.Graphics.Dxgi.Common;
using global::Windows.Win32.Graphics.Gdi;

namespace Windows.Win32.Graphics.Dxgi
{
    /// <summary>
    /// The three memory sizes are nuint, so they are 32-bit in a 32-bit process and 64-bit in a
    /// 64-bit one, matching the native pointer-sized field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_ADAPTER_DESC
    {
        internal __char_128 Description;
        internal uint VendorId;
        internal uint DeviceId;
        internal uint SubSysId;
        internal uint Revision;
        internal nuint DedicatedVideoMemory;
        internal nuint DedicatedSystemMemory;
        internal nuint SharedSystemMemory;
        /// <summary>
        /// A locally unique adapter id, comparable with LUIDs reported by other calls.
        /// </summary>
        internal global::Windows.Win32.Foundation.LUID AdapterLuid;
    }

    /// <summary>
    /// Bit flags: a value of 3 means both REMOTE and SOFTWARE.
    /// </summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_ADAPTER_FLAG : int
    {
        DXGI_ADAPTER_FLAG_NONE = 0,
        DXGI_ADAPTER_FLAG_REMOTE = 1,
        DXGI_ADAPTER_FLAG_SOFTWARE = 2,
    }

    /// <summary>
    /// Only DEBUG is named, so passing 0 means no flags.
    /// </summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_CREATE_FACTORY_FLAGS : uint
    {
        DXGI_CREATE_FACTORY_DEBUG = 1u,
    }

    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_ENUM_MODES : uint
    {
        DXGI_ENUM_MODES_INTERLACED = 1u,
        DXGI_ENUM_MODES_SCALING = 2u,
        DXGI_ENUM_MODES_STEREO = 4u,
        DXGI_ENUM_MODES_DISABLED_STEREO = 8u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_FEATURE : int
    {
        DXGI_FEATURE_PRESENT_ALLOW_TEARING = 0,
    }

    /// <summary>
    /// SyncQPCTime is a 64-bit QueryPerformanceCounter value, and the counts are 32-bit.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_FRAME_STATISTICS
    {
        internal uint PresentCount;
        internal uint PresentRefreshCount;
        internal uint SyncRefreshCount;
        internal long SyncQPCTime;
        internal long SyncGPUTime;
    }

    /// <summary>
    /// Pitch is the byte distance between rows, so row y starts at pBits + y * Pitch. Pitch can
    /// exceed the row width times the bytes per pixel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_MAPPED_RECT
    {
        internal int Pitch;
        internal unsafe byte* pBits;
    }

    /// <summary>
    /// Combined with OR, so READ | WRITE is 3.
    /// </summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_MAP_FLAGS : uint
    {
        DXGI_MAP_READ = 1u,
        DXGI_MAP_WRITE = 2u,
        DXGI_MAP_DISCARD = 4u,
    }

    /// <summary>
    /// _RC names row R and column C of a 3x2 matrix, and _31 and _32 hold the translation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_MATRIX_3X2_F
    {
        internal float _11;
        internal float _12;
        internal float _21;
        internal float _22;
        internal float _31;
        internal float _32;
    }

    /// <summary>
    /// DXGI_MWA_VALID = 7 is the OR of 1, 2 and 4, so it covers every defined bit.
    /// </summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_MWA_FLAGS : uint
    {
        DXGI_MWA_NO_WINDOW_CHANGES = 1u,
        DXGI_MWA_NO_ALT_ENTER = 2u,
        DXGI_MWA_NO_PRINT_SCREEN = 4u,
        DXGI_MWA_VALID = 7u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_OUTPUT_DESC
    {
        internal __char_32 DeviceName;
        internal global::Windows.Win32.Foundation.RECT DesktopCoordinates;
        internal global::Windows.Win32.Foundation.BOOL AttachedToDesktop;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_ROTATION Rotation;
        internal global::Windows.Win32.Graphics.Gdi.HMONITOR Monitor;
    }

    /// <summary>
    /// Single bits from 1 to 512, with 128 unused. For example, DO_NOT_WAIT | ALLOW_TEARING is 520.
    /// </summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_PRESENT : uint
    {
        DXGI_PRESENT_TEST = 1u,
        DXGI_PRESENT_DO_NOT_SEQUENCE = 2u,
        DXGI_PRESENT_RESTART = 4u,
        DXGI_PRESENT_DO_NOT_WAIT = 8u,
        DXGI_PRESENT_STEREO_PREFER_RIGHT = 16u,
        DXGI_PRESENT_STEREO_TEMPORARY_MONO = 32u,
        DXGI_PRESENT_RESTRICT_TO_OUTPUT = 64u,
        DXGI_PRESENT_USE_DURATION = 256u,
        DXGI_PRESENT_ALLOW_TEARING = 512u,
    }

    /// <summary>
    /// pDirtyRects addresses DirtyRectsCount consecutive RECTs. The scroll rectangle and offset are
    /// also passed by pointer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_PRESENT_PARAMETERS
    {
        internal uint DirtyRectsCount;
        internal unsafe global::Windows.Win32.Foundation.RECT* pDirtyRects;
        internal unsafe global::Windows.Win32.Foundation.RECT* pScrollRect;
        internal unsafe global::System.Drawing.Point* pScrollOffset;
    }

    /// <summary>
    /// Starts at 1, so a zero-filled value matches no named residency state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_RESIDENCY : int
    {
        DXGI_RESIDENCY_FULLY_RESIDENT = 1,
        DXGI_RESIDENCY_RESIDENT_IN_SHARED_MEMORY = 2,
        DXGI_RESIDENCY_EVICTED_TO_DISK = 3,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_RGBA
    {
        internal float r;
        internal float g;
        internal float b;
        internal float a;
    }

    /// <summary>
    /// STRETCH = 0 is what a zero-initialized scaling field holds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_SCALING : int
    {
        DXGI_SCALING_STRETCH = 0,
        DXGI_SCALING_NONE = 1,
        DXGI_SCALING_ASPECT_RATIO_STRETCH = 2,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_SHARED_RESOURCE
    {
        internal global::Windows.Win32.Foundation.HANDLE Handle;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_SURFACE_DESC
    {
        internal uint Width;
        internal uint Height;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_SAMPLE_DESC SampleDesc;
    }
}
