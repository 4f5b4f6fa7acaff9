// Stand-in for kernel32's module handles and power requests (stand-in build only): the program's
// own module handle, which window classes and windows take as their instance, and the thread's
// execution state that asks the system to keep the display on.
using System.Runtime.InteropServices;
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.System.Power;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    // Where Windows loads an executable without relocation; it only has to be nonzero and stable.
    private static readonly HMODULE ProcessModule = new(0x400000);

    // ES_CONTINUOUS alone: no requirement, the state a thread starts with.
    [ThreadStatic]
    private static EXECUTION_STATE? threadExecutionState;

    /// <summary>A null name gives the program's own module; no other module is loaded in the stand-in.</summary>
    internal static partial HMODULE GetModuleHandle(PCWSTR lpModuleName)
    {
        if (lpModuleName.Value is null)
        {
            return ProcessModule;
        }

        Marshal.SetLastPInvokeError(Win32Error.ModuleNotFound);
        return default;
    }

    internal static partial BOOL FreeLibrary(HMODULE hLibModule) =>
        hLibModule.Value == ProcessModule.Value || Win32Error.Fail(Win32Error.InvalidHandle);

    /// <summary>
    /// Returns the thread's previous state. With ES_CONTINUOUS the flags become the thread's state
    /// until the next such call; without it they only reset the idle timers, which do not run here.
    /// </summary>
    internal static partial EXECUTION_STATE SetThreadExecutionState(EXECUTION_STATE esFlags)
    {
        var previous = threadExecutionState ?? EXECUTION_STATE.ES_CONTINUOUS;
        if (esFlags.HasFlag(EXECUTION_STATE.ES_CONTINUOUS))
        {
            threadExecutionState = esFlags;
        }

        return previous;
    }
}
