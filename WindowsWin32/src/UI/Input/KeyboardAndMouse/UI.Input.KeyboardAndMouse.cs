namespace Windows.Win32.UI.Input.KeyboardAndMouse
{
    /// <summary>Letter keys share the code of their upper-case ASCII letter; for example, VK_F is 'F', 0x46.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum VIRTUAL_KEY : ushort
    {
        VK_RETURN = 13,
        VK_ESCAPE = 27,
        VK_UP = 38,
        VK_DOWN = 40,
        VK_F = 70,
        VK_M = 77,
        VK_Q = 81,
        VK_F11 = 122,
    }
}
