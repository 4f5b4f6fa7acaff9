// Stand-in for the Windows kernel and COM start-up (stand-in build only): the performance counter
// is the machine's monotonic clock, and COM needs no apartment here.
using System.Diagnostics;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    internal static partial BOOL QueryPerformanceCounter(long* lpPerformanceCount)
    {
        *lpPerformanceCount = Stopwatch.GetTimestamp();
        return true;
    }

    internal static partial BOOL QueryPerformanceFrequency(long* lpFrequency)
    {
        *lpFrequency = Stopwatch.Frequency;
        return true;
    }

    internal static partial HRESULT CoInitializeEx(void* pvReserved, COINIT dwCoInit) => HRESULT.S_OK;
}
