// Stand-in for kernel32's module handles and power requests (stand-in build only): the program's
// own module handle, which window classes and windows take as their instance, and the thread's
// execution state that asks the system to keep the display on.
using Windows.Win32.Foundation;
using Windows.Win32.System.Power;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    // Where Windows loads an executable without relocation; it only has to be nonzero and stable.
    private static readonly HMODULE ProcessModule = new(0x400000);

    // Null stands for ES_CONTINUOUS alone: no requirement, the state a thread starts with.
    [ThreadStatic]
    private static EXECUTION_STATE? threadExecutionState;

    /// <summary>The program asks only for its own module (a null name).</summary>
    internal static partial HMODULE GetModuleHandle(PCWSTR lpModuleName) => ProcessModule;

    // Named only by the bindings' FreeLibrarySafeHandle, which the program does not use.
    internal static partial BOOL FreeLibrary(HMODULE hLibModule) => true;

    /// <summary>
    /// Returns the thread's previous state. The program always passes ES_CONTINUOUS, so the flags
    /// become the thread's state until the next call.
    /// </summary>
    internal static partial EXECUTION_STATE SetThreadExecutionState(EXECUTION_STATE esFlags)
    {
        var previous = threadExecutionState ?? EXECUTION_STATE.ES_CONTINUOUS;
        threadExecutionState = esFlags;
        return previous;
    }
}
