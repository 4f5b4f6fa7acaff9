/*
 * Declares the USER32, KERNEL32 and OLE32 calls a window uses over its life: registering a class
 * and creating the window, sizing it by its client area, running and posting to its message loop,
 * finding its monitor and that monitor's refresh mode, timing with the performance counter,
 * holding off display sleep and starting COM on the thread. Each call that takes a string binds
 * the W export, so text crosses as UTF-16. Where SetLastError is true, a caller can read the Win32
 * error after a failure through Marshal.GetLastPInvokeError.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    /// <summary>
    /// Returns the class atom, or 0 on failure; cbSize in the struct must equal the struct's own
    /// size.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "RegisterClassExW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial ushort RegisterClassEx(global::Windows.Win32.UI.WindowsAndMessaging.WNDCLASSEXW* param0);

    /// <summary>
    /// Sends WM_NCCREATE and WM_CREATE to the class procedure before it returns, and a null HWND
    /// means failure; lpClassName may instead carry the atom from RegisterClassEx in its low word.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "CreateWindowExW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.HWND CreateWindowEx(global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle, global::Windows.Win32.Foundation.PCWSTR lpClassName, global::Windows.Win32.Foundation.PCWSTR lpWindowName, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, global::Windows.Win32.Foundation.HWND hWndParent, global::Windows.Win32.UI.WindowsAndMessaging.HMENU hMenu, global::Windows.Win32.Foundation.HINSTANCE hInstance, void* lpParam);

    /// <summary>
    /// Grows a client rectangle in place into the outer window rectangle for these styles; pass the
    /// same styles given to CreateWindowEx, and take the size as right − left and bottom − top.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL AdjustWindowRectEx(global::Windows.Win32.Foundation.RECT* lpRect, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_STYLE dwStyle, global::Windows.Win32.Foundation.BOOL bMenu, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_EX_STYLE dwExStyle);

    /// <summary>
    /// With a null instance, lpCursorName carries a system cursor id in its low word, not a string
    /// pointer.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadCursorW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR LoadCursor(global::Windows.Win32.Foundation.HINSTANCE hInstance, global::Windows.Win32.Foundation.PCWSTR lpCursorName);

    /// <summary>
    /// Only for cursors the program created; a shared cursor from LoadCursor must not be passed
    /// here.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL DestroyCursor(global::Windows.Win32.UI.WindowsAndMessaging.HCURSOR hCursor);

    /// <summary>
    /// The text is copied, so the buffer may go away after the call returns.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetWindowTextW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL SetWindowText(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.PCWSTR lpString);

    /// <summary>
    /// The client rectangle always starts at 0,0, so right and bottom give the width and height in
    /// pixels.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL GetClientRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

    /// <summary>
    /// Screen coordinates of the whole window, frame included.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL GetWindowRect(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.RECT* lpRect);

    /// <summary>
    /// The result tells whether the window was visible before the call, not whether the call
    /// worked.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL ShowWindow(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD nCmdShow);

    /// <summary>
    /// The 32-bit form; the style indexes GWL_STYLE and GWL_EXSTYLE fit in it under both pointer
    /// sizes.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetWindowLongW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial int GetWindowLong(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_LONG_PTR_INDEX nIndex);

    /// <summary>
    /// Returns the previous value, and 0 can be a valid old value, so failure shows only when the
    /// last error was cleared before the call; a frame style change takes effect only after
    /// SetWindowPos with SWP_FRAMECHANGED.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "SetWindowLongW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial int SetWindowLong(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.UI.WindowsAndMessaging.WINDOW_LONG_PTR_INDEX nIndex, int dwNewLong);

    /// <summary>
    /// SWP_NOMOVE, SWP_NOSIZE and SWP_NOZORDER make the call ignore the matching arguments.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL SetWindowPos(global::Windows.Win32.Foundation.HWND hWnd, global::Windows.Win32.Foundation.HWND hWndInsertAfter, int X, int Y, int cx, int cy, global::Windows.Win32.UI.WindowsAndMessaging.SET_WINDOW_POS_FLAGS uFlags);

    /// <summary>
    /// Blocks until a message for this thread arrives; a loop that tests the result as a bool would
    /// take the error value -1 for a message, so it must compare the raw int.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetMessageW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL GetMessage(global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg, global::Windows.Win32.Foundation.HWND hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

    /// <summary>
    /// Turns key messages into WM_CHAR messages, and must run before DispatchMessage for the same
    /// message.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL TranslateMessage(global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg);

    /// <summary>
    /// Runs the window procedure of the message's window on this thread and returns what that
    /// procedure returns.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DispatchMessageW")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.LRESULT DispatchMessage(global::Windows.Win32.UI.WindowsAndMessaging.MSG* lpMsg);

    /// <summary>
    /// Queues the message on the window's thread and returns at once, so any thread can call it;
    /// the parameters must not point to memory the poster frees afterwards.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "PostMessageW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL PostMessage(global::Windows.Win32.Foundation.HWND hWnd, uint Msg, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

    /// <summary>
    /// Puts WM_QUIT in the calling thread's queue, so the next GetMessage returns 0 with nExitCode
    /// in wParam.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial void PostQuitMessage(int nExitCode);

    /// <summary>
    /// Default handling for messages the procedure doesn't take itself; for WM_CLOSE it destroys
    /// the window.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DefWindowProcW")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.LRESULT DefWindowProc(global::Windows.Win32.Foundation.HWND hWnd, uint Msg, global::Windows.Win32.Foundation.WPARAM wParam, global::Windows.Win32.Foundation.LPARAM lParam);

    /// <summary>
    /// The high bit is set while the key is down, so a negative short means pressed; the low bit is
    /// the toggle state, as with Caps Lock.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial short GetKeyState(int nVirtKey);

    /// <summary>
    /// The flags choose the result when the window lies on no monitor: null, the primary monitor or
    /// the nearest one.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Graphics.Gdi.HMONITOR MonitorFromWindow(global::Windows.Win32.Foundation.HWND hwnd, global::Windows.Win32.Graphics.Gdi.MONITOR_FROM_FLAGS dwFlags);

    /// <summary>
    /// lpmi-&gt;cbSize must be set before the call; rcMonitor and rcWork come back in
    /// virtual-screen coordinates.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "GetMonitorInfoW")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL GetMonitorInfo(global::Windows.Win32.Graphics.Gdi.HMONITOR hMonitor, global::Windows.Win32.Graphics.Gdi.MONITORINFO* lpmi);

    /// <summary>
    /// ENUM_CURRENT_SETTINGS reads the active mode, whose dmDisplayFrequency is the refresh rate in
    /// hertz, with 0 or 1 meaning the hardware default; dmSize must be set first, and a null name
    /// means the display the calling thread runs on.
    /// </summary>
    [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "EnumDisplaySettingsW")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL EnumDisplaySettings(global::Windows.Win32.Foundation.PCWSTR lpszDeviceName, global::Windows.Win32.Graphics.Gdi.ENUM_DISPLAY_SETTINGS_MODE iModeNum, global::Windows.Win32.Graphics.Gdi.DEVMODEW* lpDevMode);

    /// <summary>
    /// A null name gives the handle of the running executable, which also serves as its HINSTANCE;
    /// this handle adds no load count, so it must not go to FreeLibrary.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, EntryPoint = "GetModuleHandleW", SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.HMODULE GetModuleHandle(global::Windows.Win32.Foundation.PCWSTR lpModuleName);

    /// <summary>
    /// Drops one load count from a module, and the module unloads when the count reaches zero.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL FreeLibrary(global::Windows.Win32.Foundation.HMODULE hLibModule);

    /// <summary>
    /// Ticks of a monotonic clock; divide a tick difference by the frequency to get seconds, so
    /// 30,000,000 ticks at 10,000,000 per second is 3 s.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL QueryPerformanceCounter(long* lpPerformanceCount);

    /// <summary>
    /// Fixed from system boot, so reading it once is enough.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.BOOL QueryPerformanceFrequency(long* lpFrequency);

    /// <summary>
    /// With ES_CONTINUOUS the flags last until this thread's next call; it returns the previous
    /// state, or 0 on failure.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.System.Power.EXECUTION_STATE SetThreadExecutionState(global::Windows.Win32.System.Power.EXECUTION_STATE esFlags);

    /// <summary>
    /// With bAlertable set, a queued APC or I/O completion routine can end the wait early.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.WAIT_EVENT WaitForSingleObjectEx(global::Windows.Win32.Foundation.HANDLE hHandle, uint dwMilliseconds, global::Windows.Win32.Foundation.BOOL bAlertable);

    /// <summary>
    /// Must run on a thread before that thread uses COM; a repeat call with the same model returns
    /// S_FALSE, which still needs a matching CoUninitialize, and a different model fails with
    /// RPC_E_CHANGED_MODE.
    /// </summary>
    [DllImport("OLE32.dll", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern partial global::Windows.Win32.Foundation.HRESULT CoInitializeEx(void* pvReserved, global::Windows.Win32.System.Com.COINIT dwCoInit);
}
