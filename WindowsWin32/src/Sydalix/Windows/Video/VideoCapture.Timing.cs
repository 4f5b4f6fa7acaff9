using Windows.Win32.Media.MediaFoundation;
using Sydalix.Windows.Interop;

namespace Sydalix.Windows.Video;

internal sealed unsafe partial class VideoCapture
{
    // A capture source stamps each sample with its capture time on the system clock, the
    // performance counter in 100 ns units, which is the clock Clock.Now100ns reads.
    private static double CaptureToAppMilliseconds(IMFSample* sample, long timeStamp) =>
        (Clock.Now100ns() - timeStamp) / 10_000d;
}
