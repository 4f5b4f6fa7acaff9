namespace Windows.Win32.System.Power
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.346+88ef109726.RR")]
    internal enum EXECUTION_STATE : uint
    {
        ES_DISPLAY_REQUIRED = 2u,
        /// <summary>With this flag the state lasts until the next call that names ES_CONTINUOUS; without it, the call only resets the idle timers once.</summary>
        ES_CONTINUOUS = 2147483648u,
    }
}
