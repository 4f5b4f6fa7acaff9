/*
 * Declares the user32, kernel32 and ole32 calls the program uses for its window and message loop,
 * keyboard state, monitors and display modes, timing, power requests and COM, with the constants
 * they take. The overloads at the end pin a managed string, or an out or ref struct, with fixed
 * and pass that address to the pointer-taking form. Each pin lasts only for the call, so no native
 * function here may keep the pointer afterwards.
 */
namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    /// <summary>
    /// Message numbers as a window procedure receives them in Msg and as PostMessage and
    /// DefWindowProc take them; WM_KEYDOWN at 256 is 0x0100, the first keyboard message.
    /// </summary>
    internal const uint WM_DESTROY = 2u;
    internal const uint WM_SIZE = 5u;
    internal const uint WM_CLOSE = 16u;
    internal const uint WM_ERASEBKGND = 20u;
    internal const uint WM_KEYDOWN = 256u;

    /// <summary>Lets the system choose a window's position, as 0x80000000.</summary>
    internal const int CW_USEDEFAULT = -2147483648;

    /// <summary>The standard arrow cursor, the resource number 32512 passed in place of a name.</summary>
    internal static readonly global::Windows.Win32.Foundation.PCWSTR IDC_ARROW = (char*)32512;

    // user32: windows and messages

    internal static partial ushort RegisterClassEx(global::Windows.Win32.UI.WindowsAndMessaging.WNDCLASSEXW* param0);

    /// <summary>
    /// nWidth and nHeight are the outer size, frame included, so a wanted client size is first
    /// grown with AdjustWindowRectEx using the same style and extended style.
    /// </summary>
    internal static partial global::Windows.Win32.Foundation.HWND CreateWindowEx(global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle, global::Windows.Win32.Foundation.PCWSTR lpClassName, global::Windows.Win32.Foundation.PCWSTR lpWindowName, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, global::Windows.Win32.Foundation.HWND hWndParent, global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, global::Windows.Win32.Foundation.HINSTANCE hInstance, void* lpParam);

    internal static partial global::Windows.Win32.Foundation.BOOL AdjustWindowRectEx(global::Windows.Win32.Foundation.RECT* lpRect, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, global::Windows.Win32.Foundation.BOOL bMenu, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle);

    internal static partial global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR LoadCursor(global::Windows.Win32.Foundation.HINSTANCE hInstance, global::Windows.Win32.Foundation.PCWSTR lpCursorName);

    internal static partial global::Windows.Win32.Foundation.BOOL DestroyCursor(global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR hCursor);

    internal static partial global::Windows.Win32.Foundation.BOOL SetWindowText(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PCWSTR lpString);

    internal static partial global::Windows.Win32.Foundation.BOOL GetClientRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

    internal static partial global::Windows.Win32.Foundation.BOOL GetWindowRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

    internal static partial global::Windows.Win32.Foundation.BOOL ShowWindow(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD nCmdShow);

    /// <summary>
    /// A 32-bit read or write of a window value such as its style; SetWindowLong returns the
    /// previous value, and a changed style reaches the visible frame only after SetWindowPos with
    /// SWP_FRAMECHANGED.
    /// </summary>
    internal static partial int GetWindowLong(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_LONG_PTR_INDEX nIndex);

    internal static partial int SetWindowLong(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_LONG_PTR_INDEX nIndex, int dwNewLong);

    internal static partial global::Windows.Win32.Foundation.BOOL SetWindowPos(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.HWND hWndInsertAfter, int X, int Y, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.SET_WINDOW_POS_FLAGS uFlags);

    /// <summary>Returns -1 on failure, 0 when it retrieves WM_QUIT, and nonzero otherwise.</summary>
    internal static partial global::Windows.Win32.Foundation.BOOL GetMessage(global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg, global::Windows.Win32.Foundation.HWND hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

    /// <summary>
    /// In the message loop TranslateMessage comes before DispatchMessage so that key-down messages
    /// also yield character messages; DispatchMessage then calls the window procedure of the
    /// message's window.
    /// </summary>
    internal static partial global::Windows.Win32.Foundation.BOOL TranslateMessage(global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg);

    internal static partial global::Windows.Win32.Foundation.LRESULT DispatchMessage(global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg);

    internal static partial global::Windows.Win32.Foundation.BOOL PostMessage(global::Windows.Win32.Foundation.HWND hWnd, uint Msg, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

    /// <summary>
    /// Posts WM_QUIT to the calling thread's queue, which makes GetMessage return 0 and so ends the
    /// loop.
    /// </summary>
    internal static partial void PostQuitMessage(int nExitCode);

    /// <summary>
    /// Default handling for each message the window procedure does not handle itself; for WM_CLOSE
    /// it destroys the window, which sends WM_DESTROY.
    /// </summary>
    internal static partial global::Windows.Win32.Foundation.LRESULT DefWindowProc(global::Windows.Win32.Foundation.HWND hWnd, uint Msg, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

    // user32: keyboard

    /// <summary>The high bit (a negative result) means the key is down.</summary>
    internal static partial short GetKeyState(int nVirtKey);

    // user32: monitors and display settings

    internal static partial global::Windows.Win32.Graphics.Gdi.HMONITOR MonitorFromWindow(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.Graphics.Gdi.MONITOR_FROM_FLAGS dwFlags);

    /// <summary>
    /// lpmi-&gt;cbSize must hold the size of MONITORINFO before the call, which is why the overload
    /// below takes the struct by ref.
    /// </summary>
    internal static partial global::Windows.Win32.Foundation.BOOL GetMonitorInfo(global::Windows.Win32.Graphics.Gdi.HMONITOR hMonitor, global::Windows.Win32.Graphics.Gdi.MONITORINFO* lpmi);

    internal static partial global::Windows.Win32.Foundation.BOOL EnumDisplaySettings(global::Windows.Win32.Foundation.PCWSTR lpszDeviceName, global::Windows.Win32.Graphics.Gdi.ENUM_DISPLAY_SETTINGS_MODE iModeNum, global::Windows.Win32.Graphics.Gdi.DEVMODEW* lpDevMode);

    // kernel32

    internal static partial global::Windows.Win32.Foundation.HMODULE GetModuleHandle(global::Windows.Win32.Foundation.PCWSTR lpModuleName);

    internal static partial global::Windows.Win32.Foundation.BOOL FreeLibrary(global::Windows.Win32.Foundation.HMODULE hLibModule);

    /// <summary>
    /// Ticks become time by dividing by the frequency: 30,000,000 ticks at 10,000,000 per second is
    /// 3 seconds; the frequency stays fixed while the system runs.
    /// </summary>
    internal static partial global::Windows.Win32.Foundation.BOOL QueryPerformanceCounter(long* lpPerformanceCount);

    internal static partial global::Windows.Win32.Foundation.BOOL QueryPerformanceFrequency(long* lpFrequency);

    /// <summary>
    /// Returns the previous state, or zero when it fails; a request made with ES_CONTINUOUS stays
    /// in force until the thread makes another.
    /// </summary>
    internal static partial global::Windows.Win32.System.Power.EXECUTION_STATE SetThreadExecutionState(global::Windows.Win32.System.Power.EXECUTION_STATE esFlags);

    internal static partial global::Windows.Win32.Foundation.WAIT_EVENT WaitForSingleObjectEx(global::Windows.Win32.Foundation.HANDLE hHandle, uint dwMilliseconds, global::Windows.Win32.Foundation.BOOL bAlertable);

    // ole32

    internal static partial global::Windows.Win32.Foundation.HRESULT CoInitializeEx([global::System.Runtime.InteropServices.Optional] void* pvReserved, global::Windows.Win32.System.Com.COINIT dwCoInit);

    // Friendly overloads

    internal static global::Windows.Win32.Foundation.BOOL SetWindowText(global::Windows.Win32.Foundation.HWND hWnd, string lpString)
    {
        // Pinning a string yields a pointer to its first character, and .NET strings end in a null
        // character, so the pointer serves as a PCWSTR; a null string pins to a null pointer.
        fixed (char* lpStringLocal = lpString)
        {
            return PInvoke.SetWindowText(hWnd, lpStringLocal);
        }
    }

    internal static global::Windows.Win32.Foundation.BOOL GetClientRect(global::Windows.Win32.Foundation.HWND hWnd, out global::Windows.Win32.Foundation.RECT lpRect)
    {
        // The native call writes the rectangle in place; fixed pins the out argument, which may
        // live inside a heap object, so it cannot move during the call.
        fixed (global::Windows.Win32.Foundation.RECT* lpRectLocal = &lpRect)
        {
            return PInvoke.GetClientRect(hWnd, lpRectLocal);
        }
    }

    internal static global::Windows.Win32.Foundation.BOOL GetWindowRect(global::Windows.Win32.Foundation.HWND hWnd, out global::Windows.Win32.Foundation.RECT lpRect)
    {
        fixed (global::Windows.Win32.Foundation.RECT* lpRectLocal = &lpRect)
        {
            return PInvoke.GetWindowRect(hWnd, lpRectLocal);
        }
    }

    /// <summary>
    /// The raw BOOL comes back unchanged, so a loop must continue only while the result is greater
    /// than 0; treating -1 as true would keep looping on failure.
    /// </summary>
    internal static global::Windows.Win32.Foundation.BOOL GetMessage(out global::Windows.Win32.UI.WindowsAndMessaging.MSG lpMsg, global::Windows.Win32.Foundation.HWND hWnd, uint wMsgFilterMin, uint wMsgFilterMax)
    {
        fixed (global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsgLocal = &lpMsg)
        {
            return PInvoke.GetMessage(lpMsgLocal, hWnd, wMsgFilterMin, wMsgFilterMax);
        }
    }

    /// <summary>
    /// By ref, not out, because the caller fills cbSize before the call and the native code reads
    /// it.
    /// </summary>
    internal static global::Windows.Win32.Foundation.BOOL GetMonitorInfo(global::Windows.Win32.Graphics.Gdi.HMONITOR hMonitor, ref global::Windows.Win32.Graphics.Gdi.MONITORINFO lpmi)
    {
        fixed (global::Windows.Win32.Graphics.Gdi.MONITORINFO* lpmiLocal = &lpmi)
        {
            return PInvoke.GetMonitorInfo(hMonitor, lpmiLocal);
        }
    }

    /// <summary>A null device name means the display that the calling thread runs on.</summary>
    internal static global::Windows.Win32.Foundation.BOOL EnumDisplaySettings(string? lpszDeviceName, global::Windows.Win32.Graphics.Gdi.ENUM_DISPLAY_SETTINGS_MODE iModeNum, ref global::Windows.Win32.Graphics.Gdi.DEVMODEW lpDevMode)
    {
        // dmSize must be set in lpDevMode before the call for the same reason;
        // ENUM_CURRENT_SETTINGS as iModeNum reads the mode in use rather than a numbered one.
        fixed (global::Windows.Win32.Graphics.Gdi.DEVMODEW* lpDevModeLocal = &lpDevMode)
        {
            // A null lpszDeviceName pins to a null pointer, which is how the null case reaches the
            // native call.
            fixed (char* lpszDeviceNameLocal = lpszDeviceName)
            {
                return PInvoke.EnumDisplaySettings(lpszDeviceNameLocal, iModeNum, lpDevModeLocal);
            }
        }
    }

    /// <summary>
    /// Pins the out long for the call so the native code writes the counter directly into it.
    /// </summary>
    internal static global::Windows.Win32.Foundation.BOOL QueryPerformanceCounter(out long lpPerformanceCount)
    {
        fixed (long* lpPerformanceCountLocal = &lpPerformanceCount)
        {
            return PInvoke.QueryPerformanceCounter(lpPerformanceCountLocal);
        }
    }

    internal static global::Windows.Win32.Foundation.BOOL QueryPerformanceFrequency(out long lpFrequency)
    {
        fixed (long* lpFrequencyLocal = &lpFrequency)
        {
            return PInvoke.QueryPerformanceFrequency(lpFrequencyLocal);
        }
    }
}
