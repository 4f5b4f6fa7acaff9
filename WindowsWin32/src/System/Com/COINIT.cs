namespace Windows.Win32.System.Com
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum COINIT : int
    {
        /// <summary>The multithreaded apartment; the value is 0.</summary>
        COINIT_MULTITHREADED = 0,
    }
}
