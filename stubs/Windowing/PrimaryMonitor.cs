// Stand-in for the machine's monitor (user32, stand-in build only): one primary monitor at the
// origin, the size of the devices file's display, with a taskbar along its bottom edge.
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;

namespace StandIn;

internal static class PrimaryMonitor
{
    // The taskbar's height at 100 % scaling, which the work area leaves out.
    private const int TaskbarHeight = 48;

    public static readonly HMONITOR Handle = new(0x10001);

    public static RECT Bounds
    {
        get
        {
            var screen = DeviceFile.Current.Screen;
            return new RECT { right = screen.Width, bottom = screen.Height };
        }
    }

    public static RECT WorkArea
    {
        get
        {
            var bounds = Bounds;
            bounds.bottom = Math.Max(0, bounds.bottom - TaskbarHeight);
            return bounds;
        }
    }
}
