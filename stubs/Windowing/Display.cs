// Stand-in for user32's monitors and display settings (stand-in build only): one monitor, the
// primary, as large as the devices file's display, with its refresh rate as the current mode.
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    /// <summary>The only monitor is the nearest one to any window.</summary>
    internal static partial HMONITOR MonitorFromWindow(HWND hwnd, MONITOR_FROM_FLAGS dwFlags) => PrimaryMonitor.Handle;

    internal static partial BOOL GetMonitorInfo(HMONITOR hMonitor, MONITORINFO* lpmi)
    {
        const uint MONITORINFOF_PRIMARY = 1;
        lpmi->rcMonitor = PrimaryMonitor.Bounds;
        lpmi->rcWork = PrimaryMonitor.WorkArea;
        lpmi->dwFlags = MONITORINFOF_PRIMARY;
        return true;
    }

    /// <summary>The primary display's current mode: its size, 32 bits a pixel and the refresh rate.</summary>
    internal static partial BOOL EnumDisplaySettings(PCWSTR lpszDeviceName, ENUM_DISPLAY_SETTINGS_MODE iModeNum, DEVMODEW* lpDevMode)
    {
        const uint DM_BITSPERPEL = 0x40000, DM_PELSWIDTH = 0x80000, DM_PELSHEIGHT = 0x100000, DM_DISPLAYFREQUENCY = 0x400000;
        var screen = DeviceFile.Current.Screen;
        lpDevMode->dmFields = DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFREQUENCY;
        lpDevMode->dmBitsPerPel = 32;
        lpDevMode->dmPelsWidth = (uint)screen.Width;
        lpDevMode->dmPelsHeight = (uint)screen.Height;
        lpDevMode->dmDisplayFrequency = (uint)screen.RefreshRate;
        return true;
    }
}
