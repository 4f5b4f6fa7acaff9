/*
 * Converts the high-resolution performance counter into 100-nanosecond ticks, widening to Int128
 * so the multiplication cannot overflow.
 */
using Windows.Win32;

namespace Sydalix.Windows.Interop;

internal static class Clock
{
    public static long Now100ns()
    {
        PInvoke.QueryPerformanceCounter(out var counter);
        PInvoke.QueryPerformanceFrequency(out var frequency);

        return (long)((Int128)counter * 10_000_000 / frequency);
    }
}
