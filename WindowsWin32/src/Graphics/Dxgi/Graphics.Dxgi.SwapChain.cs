/*
 * Declares the flag enums and sequential structs that describe a DXGI swap chain and a graphics
 * adapter. A caller fills DXGI_SWAP_CHAIN_DESC or DXGI_SWAP_CHAIN_DESC1, plus
 * DXGI_SWAP_CHAIN_FULLSCREEN_DESC for full-screen settings, and passes it by pointer to native
 * creation calls that read the fields at their native offsets. DXGI_ADAPTER_DESC1 goes the other
 * way: native code fills it through GetDesc1.
 */
namespace Windows.Win32.Graphics.Dxgi
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_USAGE : uint
    {
        /// <summary>
        /// This is a flags enum, so usages combine with |; 32 is bit 5.
        /// </summary>
        DXGI_USAGE_RENDER_TARGET_OUTPUT = 32u,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_SWAP_EFFECT : int
    {
        DXGI_SWAP_EFFECT_FLIP_DISCARD = 4,
    }

    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum DXGI_SWAP_CHAIN_FLAG : int
    {
        /// <summary>
        /// These flags combine: asking for both gives 64 | 2048 = 2112.
        /// </summary>
        DXGI_SWAP_CHAIN_FLAG_FRAME_LATENCY_WAITABLE_OBJECT = 64,
        DXGI_SWAP_CHAIN_FLAG_ALLOW_TEARING = 2048,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_SWAP_CHAIN_DESC
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC BufferDesc;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_SAMPLE_DESC SampleDesc;
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_USAGE BufferUsage;
        internal uint BufferCount;
        internal global::Windows.Win32.Foundation.HWND OutputWindow;
        internal global::Windows.Win32.Foundation.BOOL Windowed;
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_SWAP_EFFECT SwapEffect;
        /// <summary>
        /// Field order is the native layout; reordering the fields would break every native call
        /// that takes this struct by pointer.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_FLAG Flags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_SWAP_CHAIN_DESC1
    {
        internal uint Width;
        internal uint Height;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
        internal global::Windows.Win32.Foundation.BOOL Stereo;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_SAMPLE_DESC SampleDesc;
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_USAGE BufferUsage;
        internal uint BufferCount;
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_SCALING Scaling;
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_SWAP_EFFECT SwapEffect;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_ALPHA_MODE AlphaMode;
        /// <summary>
        /// Flags here use the same DXGI_SWAP_CHAIN_FLAG values as in DXGI_SWAP_CHAIN_DESC, so the
        /// same combinations apply.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_FLAG Flags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_SWAP_CHAIN_FULLSCREEN_DESC
    {
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_RATIONAL RefreshRate;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_SCANLINE_ORDER ScanlineOrdering;
        internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_SCALING Scaling;
        internal global::Windows.Win32.Foundation.BOOL Windowed;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal struct DXGI_ADAPTER_DESC1
    {
        /// <summary>
        /// Inline block of 128 chars; the adapter name ends at the first '\0' inside it.
        /// </summary>
        internal global::Windows.Win32.__char_128 Description;
        internal uint VendorId;
        internal uint DeviceId;
        internal uint SubSysId;
        internal uint Revision;
        /// <summary>
        /// nuint is pointer-sized, so these three fields, and every offset after them, differ
        /// between 32-bit and 64-bit processes.
        /// </summary>
        internal nuint DedicatedVideoMemory;
        internal nuint DedicatedSystemMemory;
        internal nuint SharedSystemMemory;
        internal global::Windows.Win32.Foundation.LUID AdapterLuid;
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_FLAG Flags;
    }
}
