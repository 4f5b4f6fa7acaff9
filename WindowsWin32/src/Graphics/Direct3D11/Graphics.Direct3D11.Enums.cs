/*
 * Supplies the Direct3D 11 enumeration types that the description structs and interface signatures
 * use for their fields and parameters. The four enums marked Flags are unsigned bit sets: their
 * members combine with bitwise OR and print as combined names. The rest are signed and each holds
 * one choice. An enum with no members still carries any value cast into it, and a
 * default-initialized field of such a type holds zero, so values that the native API defines are
 * supplied by casts.
 */
namespace Windows.Win32.Graphics.Direct3D11
{
    /// <summary>
    /// Enums named by the core Direct3D 11 structs and interfaces. Each keeps the native four-byte
    /// size; only members that the program refers to are listed, so several are empty and serve
    /// as typed slots in descriptions and method signatures.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_BIND_FLAG : uint
    {
        /// <summary>
        /// Bit 3, value 8. Test it with (flags &amp; D3D11_BIND_SHADER_RESOURCE) != 0 rather than
        /// with equality, because a resource bound several ways carries further bits beside it.
        /// </summary>
        D3D11_BIND_SHADER_RESOURCE = 0x00000008,
    }

    /// <summary>
    /// With no members, a field of this type is zero unless a value is cast in, and zero requests
    /// no CPU read or write access.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_CPU_ACCESS_FLAG : uint
    {
    }

    /// <summary>
    /// Zero, the default, requests no extra resource options such as sharing or mip generation.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_RESOURCE_MISC_FLAG : uint
    {
    }

    /// <summary>
    /// Flags for D3D11CreateDevice. BGRA support lets DXGI swap chains and Direct2D share the
    /// device; video support exposes ID3D11VideoDevice.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_CREATE_DEVICE_FLAG : uint
    {
        D3D11_CREATE_DEVICE_BGRA_SUPPORT = 0x00000020,
        /// <summary>
        /// Bit 11 does not overlap the BGRA bit 5, so OR-ing them asks for both: 0x20 | 0x800 gives
        /// 0x820.
        /// </summary>
        D3D11_CREATE_DEVICE_VIDEO_SUPPORT = 0x00000800,
    }

    /// <summary>
    /// The signed enums from here on pick a single native value each. A field of one of these types
    /// left at its default carries zero to the native call, whatever zero means there.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_RESOURCE_DIMENSION : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_FEATURE : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_COUNTER_TYPE : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_COUNTER : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_QUERY : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_INPUT_CLASSIFICATION : int
    {
    }

    /// <summary>
    /// Passed to the map call to choose read, write or discard access to a resource's memory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_MAP : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_DEVICE_CONTEXT_TYPE : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_BLEND : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_BLEND_OP : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_DEPTH_WRITE_MASK : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_COMPARISON_FUNC : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_STENCIL_OP : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_FILL_MODE : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_CULL_MODE : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_FILTER : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_TEXTURE_ADDRESS_MODE : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_RTV_DIMENSION : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_DSV_DIMENSION : int
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D11_UAV_DIMENSION : int
    {
    }
}
