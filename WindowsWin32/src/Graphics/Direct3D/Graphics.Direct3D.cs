namespace Windows.Win32.Graphics.Direct3D
{
    /// <summary>
    /// Four bytes like the native enum. Only the levels the program asks for are listed; the value
    /// is the major version in the high byte and the minor in the next, so 11.1 is 0xB100.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D_FEATURE_LEVEL : int
    {
        D3D_FEATURE_LEVEL_11_0 = 45056,
        D3D_FEATURE_LEVEL_11_1 = 45312,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D_DRIVER_TYPE : int
    {
        D3D_DRIVER_TYPE_HARDWARE = 1,
    }

    /// <summary>
    /// Named by ID3D11DeviceContext; no member is referenced, so none is listed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D_PRIMITIVE_TOPOLOGY : int
    {
    }

    /// <summary>
    /// The view dimension of D3D11_SHADER_RESOURCE_VIEW_DESC; no member is referenced.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum D3D_SRV_DIMENSION : int
    {
    }
}
