// Stand-in for user32's monitors and display settings (stand-in build only): one monitor, the
// primary, as large as the devices file's display, with its refresh rate as the current mode.
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    internal static partial HMONITOR MonitorFromWindow(HWND hwnd, MONITOR_FROM_FLAGS dwFlags)
    {
        const uint MONITOR_DEFAULTTONULL = 0;
        var window = hwnd.IsNull ? null : WindowManager.Find(hwnd);
        if (!hwnd.IsNull && window is null)
        {
            return default;
        }

        // A window off the screen has no monitor of its own; the flags say whether the primary (and
        // only, so also the nearest) one stands in.
        var isOnScreen = window is not null && PrimaryMonitor.Intersects(window.Outer);
        return isOnScreen || (uint)dwFlags != MONITOR_DEFAULTTONULL ? PrimaryMonitor.Handle : default;
    }

    internal static partial BOOL GetMonitorInfo(HMONITOR hMonitor, MONITORINFO* lpmi)
    {
        const uint MONITORINFOF_PRIMARY = 1;
        if (hMonitor != PrimaryMonitor.Handle)
        {
            return Win32Error.Fail(Win32Error.InvalidMonitorHandle);
        }

        // cbSize names the structure: MONITORINFO, or MONITORINFOEXW with the device name after it.
        if (lpmi is null || (lpmi->cbSize != (uint)sizeof(MONITORINFO) && lpmi->cbSize != PrimaryMonitor.InfoExSize))
        {
            return Win32Error.Fail(Win32Error.InvalidParameter);
        }

        lpmi->rcMonitor = PrimaryMonitor.Bounds;
        lpmi->rcWork = PrimaryMonitor.WorkArea;
        lpmi->dwFlags = MONITORINFOF_PRIMARY;
        if (lpmi->cbSize == PrimaryMonitor.InfoExSize)
        {
            var name = new Span<char>((byte*)lpmi + sizeof(MONITORINFO), 32);
            name.Clear();
            PrimaryMonitor.DeviceName.CopyTo(name);
        }

        return true;
    }

    /// <summary>
    /// The display's one mode, as the current (and registry) settings or as mode 0: its size, 32 bits
    /// a pixel and the refresh rate. A null device name means the primary display.
    /// </summary>
    internal static partial BOOL EnumDisplaySettings(PCWSTR lpszDeviceName, ENUM_DISPLAY_SETTINGS_MODE iModeNum, DEVMODEW* lpDevMode)
    {
        const uint ENUM_REGISTRY_SETTINGS = 0xFFFFFFFE;
        const uint DM_POSITION = 0x20, DM_BITSPERPEL = 0x40000, DM_PELSWIDTH = 0x80000, DM_PELSHEIGHT = 0x100000,
            DM_DISPLAYFLAGS = 0x200000, DM_DISPLAYFREQUENCY = 0x400000;
        var mode = (uint)iModeNum;
        var device = lpszDeviceName.ToString();
        if (device is not null && !device.Equals(PrimaryMonitor.DeviceName, StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }

        if (mode != (uint)ENUM_DISPLAY_SETTINGS_MODE.ENUM_CURRENT_SETTINGS && mode != ENUM_REGISTRY_SETTINGS && mode != 0)
        {
            return false;
        }

        // dmSize tells how much of the structure the caller has; it must reach the refresh rate.
        if (lpDevMode is null || lpDevMode->dmSize < (byte*)&lpDevMode->dmDisplayFrequency + sizeof(uint) - (byte*)lpDevMode)
        {
            return Win32Error.Fail(Win32Error.InvalidParameter);
        }

        var screen = DeviceFile.Current.Screen;
        lpDevMode->dmFields = DM_POSITION | DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFLAGS | DM_DISPLAYFREQUENCY;
        lpDevMode->Anonymous1.Anonymous2.dmPosition = default;
        lpDevMode->Anonymous1.Anonymous2.dmDisplayOrientation = 0;
        lpDevMode->dmBitsPerPel = 32;
        lpDevMode->dmPelsWidth = (uint)screen.Width;
        lpDevMode->dmPelsHeight = (uint)screen.Height;
        lpDevMode->Anonymous2.dmDisplayFlags = 0;
        lpDevMode->dmDisplayFrequency = (uint)screen.RefreshRate;
        return true;
    }
}
