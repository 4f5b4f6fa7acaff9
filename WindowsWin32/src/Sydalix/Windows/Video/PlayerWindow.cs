using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.System.Power;
using Windows.Win32.UI.Input.KeyboardAndMouse;
using Windows.Win32.UI.WindowsAndMessaging;
using Sydalix.Windows.Interop;
using static Windows.Win32.PInvoke;

namespace Sydalix.Windows.Video;

internal enum PlayerKey { ToggleFullScreen, LeaveFullScreen, ToggleMute, VolumeUp, VolumeDown, Quit }

// The preview's output window owns the Win32 message loop; resizes and keys surface as events.
internal sealed unsafe class PlayerWindow
{
    private const string ClassName = "sydalix.player";
    /// <summary>
    /// WindowProcedure is static to be callable from native code, so it reaches the instance
    /// through this field. Messages for any other handle go straight to DefWindowProc.
    /// </summary>
    private static PlayerWindow? current;
    private WINDOW_STYLE windowedStyle;
    private RECT windowedFrame;
    private bool isFullScreen;

    public HWND Handle { get; }

    /// <summary>
    /// Creates the window, still hidden, with a client area of width by height pixels; RunUntilClosed
    /// shows it. The class is registered by the first window of the process and reused after that.
    /// </summary>
    public PlayerWindow(string title, int width, int height)
    {
        const int ERROR_CLASS_ALREADY_EXISTS = 1410;
        const WINDOW_STYLE windowStyle = WINDOW_STYLE.WS_OVERLAPPEDWINDOW;
        HINSTANCE instance = GetModuleHandle(default);
        fixed (char* className = ClassName)
        fixed (char* windowName = title)
        {
            var windowClass = new WNDCLASSEXW
            {
                cbSize = (uint)sizeof(WNDCLASSEXW),
                style = WNDCLASS_STYLES.CS_HREDRAW | WNDCLASS_STYLES.CS_VREDRAW,
                lpfnWndProc = &WindowProcedure,
                hInstance = instance,
                hCursor = LoadCursor(default, IDC_ARROW),
                lpszClassName = className,
            };
            // A second window in the same process finds the class already there, which is fine.
            if (RegisterClassEx(&windowClass) == 0
                && Marshal.GetLastPInvokeError() is var error and not ERROR_CLASS_ALREADY_EXISTS)
                throw new Win32Exception(error);

            // Grow the client rectangle by the caption and borders so that the client area, not
            // the outer frame, is width by height.
            var frame = new RECT { right = width, bottom = height };
            if (!AdjustWindowRectEx(&frame, windowStyle, false, default))
                throw new Win32Exception(Marshal.GetLastPInvokeError());

            Handle = CreateWindowEx(default, className, windowName, windowStyle, CW_USEDEFAULT, CW_USEDEFAULT,
                frame.right - frame.left, frame.bottom - frame.top, default, default, instance, null);
            if (Handle.IsNull) throw new Win32Exception(Marshal.GetLastPInvokeError());
        }
        // Set only once the window exists: messages sent during creation go to DefWindowProc.
        current = this;
    }

    public void SetTitle(string title) => PInvoke.SetWindowText(Handle, title);

    public (uint Width, uint Height) ClientSize
    {
        get { GetClientRect(Handle, out var rect); return ((uint)(rect.right - rect.left), (uint)(rect.bottom - rect.top)); }
    }

    public event Action<uint, uint>? Resized;     // client size in physical pixels
    public event Action<PlayerKey>? KeyPressed;

    public void RunUntilClosed()
    {
        PInvoke.ShowWindow(Handle, SHOW_WINDOW_CMD.SW_SHOW);
        // Keep the preview on screen like a player: the system idle sleep and the screen saver
        // otherwise take over mid-capture once the mouse and keyboard go quiet.
        SetThreadExecutionState(EXECUTION_STATE.ES_CONTINUOUS | EXECUTION_STATE.ES_DISPLAY_REQUIRED);
        // The finally drops ES_DISPLAY_REQUIRED even when the loop throws, so display sleep comes
        // back once the preview ends.
        try
        {
            // GetMessage returns 0 on WM_QUIT and -1 on failure, so testing for > 0 ends the loop
            // in both cases.
            while (GetMessage(out var message, default, 0, 0) > 0)
            {
                TranslateMessage(&message);
                DispatchMessage(&message);
            }
        }
        finally { SetThreadExecutionState(EXECUTION_STATE.ES_CONTINUOUS); }
    }

    public void Close() => PostMessage(Handle, PInvoke.WM_CLOSE, default, default);

    // Borderless over the nearest monitor; F or Esc puts the window back.
    public void ToggleFullScreen()
    {
        if (isFullScreen)
        {
            // The unchecked cast keeps the bit pattern of styles above int.MaxValue; for example,
            // WS_POPUP 0x80000000 is stored as a negative int.
            SetWindowLong(Handle, WINDOW_LONG_PTR_INDEX.GWL_STYLE, unchecked((int)(uint)windowedStyle));
            SetWindowPos(Handle, default, windowedFrame.left, windowedFrame.top,
                windowedFrame.right - windowedFrame.left, windowedFrame.bottom - windowedFrame.top,
                SET_WINDOW_POS_FLAGS.SWP_NOZORDER | SET_WINDOW_POS_FLAGS.SWP_DRAWFRAME);
            isFullScreen = false;
        }
        else
        {
            const uint WS_POPUP = 0x80000000, WS_VISIBLE = 0x10000000;
            // Capture the style and frame before changing them so that leaving full screen
            // restores exactly this state.
            windowedStyle = (WINDOW_STYLE)GetWindowLong(Handle, WINDOW_LONG_PTR_INDEX.GWL_STYLE);
            GetWindowRect(Handle, out windowedFrame);
            // GetMonitorInfo requires cbSize to be set.
            var info = new MONITORINFO { cbSize = (uint)sizeof(MONITORINFO) };
            GetMonitorInfo(MonitorFromWindow(Handle, MONITOR_FROM_FLAGS.MONITOR_DEFAULTTONEAREST), ref info);
            SetWindowLong(Handle, WINDOW_LONG_PTR_INDEX.GWL_STYLE, unchecked((int)(WS_POPUP | WS_VISIBLE)));
            var monitor = info.rcMonitor;
            SetWindowPos(Handle, default, monitor.left, monitor.top,
                monitor.right - monitor.left, monitor.bottom - monitor.top,
                SET_WINDOW_POS_FLAGS.SWP_NOOWNERZORDER | SET_WINDOW_POS_FLAGS.SWP_DRAWFRAME);
            isFullScreen = true;
        }
    }

    public bool IsFullScreen => isFullScreen;

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static LRESULT WindowProcedure(HWND window, uint message, WPARAM wParam, LPARAM lParam)
    {
        // An exception must not escape an UnmanagedCallersOnly method, so it is logged here and
        // the message falls through to default handling.
        try
        {
            if (current is { } player && player.Handle == window
                && player.OnMessage(message, wParam, lParam) is { } result)
                return result;
        }
        catch (Exception exception) { Console.Error.WriteLine("sydalix: " + exception.Message); }
        return DefWindowProc(window, message, wParam, lParam);
    }

    private LRESULT? OnMessage(uint message, WPARAM wParam, LPARAM lParam)
    {
        switch (message)
        {
            case WM_SIZE:
                // Width is the low word and height the high word; for example, 0x02D00500 gives
                // 1280 by 720.
                Resized?.Invoke((uint)(lParam.Value & 0xFFFF), (uint)((lParam.Value >> 16) & 0xFFFF));
                return new LRESULT(0);
            case WM_ERASEBKGND:
                return new LRESULT(1);  // the swap chain paints it all
            // Alt-held keys arrive as WM_SYSKEYDOWN, which is how Alt+Enter is seen. Unmapped keys
            // return null, so DefWindowProc still handles them.
            case WM_KEYDOWN or 0x0104:  // WM_SYSKEYDOWN
                if (Key((VIRTUAL_KEY)wParam.Value, message == 0x0104) is not { } key) return null;
                KeyPressed?.Invoke(key);
                return new LRESULT(0);
            case WM_DESTROY:
                // This makes GetMessage return 0, which ends RunUntilClosed.
                PostQuitMessage(0);
                return new LRESULT(0);
            default: return null;
        }
    }

    private static PlayerKey? Key(VIRTUAL_KEY key, bool isAltDown)
    {
        // A negative GetKeyState result means the key is held down.
        var isControlDown = GetKeyState(0x11) < 0;
        return (key, isAltDown) switch
        {
            (VIRTUAL_KEY.VK_F or VIRTUAL_KEY.VK_F11, false) or (VIRTUAL_KEY.VK_RETURN, true) => PlayerKey.ToggleFullScreen,
            (VIRTUAL_KEY.VK_ESCAPE, _) => PlayerKey.LeaveFullScreen,
            (VIRTUAL_KEY.VK_M, false) => PlayerKey.ToggleMute,
            (VIRTUAL_KEY.VK_UP, _) => PlayerKey.VolumeUp,
            (VIRTUAL_KEY.VK_DOWN, _) => PlayerKey.VolumeDown,
            (VIRTUAL_KEY.VK_Q, false) => PlayerKey.Quit,
            (VIRTUAL_KEY.VK_Q, true) when isControlDown => PlayerKey.Quit,
            _ => null,
        };
    }
}
