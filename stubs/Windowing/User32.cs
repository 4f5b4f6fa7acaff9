// Stand-in for user32's windows, messages, keyboard state and cursors (stand-in build only): the
// functions the player window calls, over the stand-in's window manager and thread message queues.
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    internal static partial ushort RegisterClassEx(WNDCLASSEXW* param0) =>
        WindowManager.RegisterClass(param0->lpszClassName.ToString()!, param0->lpfnWndProc);

    internal static partial HWND CreateWindowEx(WINDOW_EX_STYLE dwExStyle, PCWSTR lpClassName, PCWSTR lpWindowName, WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, HWND hWndParent, HMENU hMenu, HINSTANCE hInstance, void* lpParam)
    {
        // The program asks for CW_USEDEFAULT, which puts a top-level window near the top-left corner.
        const int DefaultLeft = 26, DefaultTop = 26;
        var outer = new RECT { left = DefaultLeft, top = DefaultTop, right = DefaultLeft + nWidth, bottom = DefaultTop + nHeight };
        return WindowManager.Create(lpClassName.ToString()!, lpWindowName.ToString() ?? "", (uint)dwStyle, outer).Handle;
    }

    internal static partial BOOL AdjustWindowRectEx(RECT* lpRect, WINDOW_STYLE dwStyle, BOOL bMenu, WINDOW_EX_STYLE dwExStyle)
    {
        var frame = WindowManager.Frame((uint)dwStyle);
        lpRect->left -= frame.left;
        lpRect->top -= frame.top;
        lpRect->right += frame.right;
        lpRect->bottom += frame.bottom;
        return true;
    }

    /// <summary>The system's cursors are shared; the handle only has to be nonzero.</summary>
    internal static partial HCURSOR LoadCursor(HINSTANCE hInstance, PCWSTR lpCursorName) =>
        new(0x10000 + (nint)lpCursorName.Value);

    // Named only by the bindings' DestroyCursorSafeHandle, which the program does not use.
    internal static partial BOOL DestroyCursor(HCURSOR hCursor) => true;

    internal static partial BOOL SetWindowText(HWND hWnd, PCWSTR lpString)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        window.Title = lpString.ToString() ?? "";
        return true;
    }

    internal static partial BOOL GetClientRect(HWND hWnd, RECT* lpRect)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        var (width, height) = window.ClientSize;
        *lpRect = new RECT { right = width, bottom = height };
        return true;
    }

    internal static partial BOOL GetWindowRect(HWND hWnd, RECT* lpRect)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        *lpRect = window.Outer;
        return true;
    }

    /// <summary>Returns whether the window was visible before. The program only shows.</summary>
    internal static partial BOOL ShowWindow(HWND hWnd, SHOW_WINDOW_CMD nCmdShow)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        var wasVisible = window.IsVisible;
        WindowManager.Show(window);
        return wasVisible;
    }

    /// <summary>The program reads and writes only GWL_STYLE.</summary>
    internal static partial int GetWindowLong(HWND hWnd, WINDOW_LONG_PTR_INDEX nIndex) =>
        WindowManager.Find(hWnd) is { } window ? unchecked((int)window.Style) : 0;

    /// <summary>
    /// Returns the previous style. A new style takes effect at once for visibility (WS_VISIBLE is part
    /// of it) and for the frame at the next SetWindowPos with SWP_FRAMECHANGED, as in Windows.
    /// </summary>
    internal static partial int SetWindowLong(HWND hWnd, WINDOW_LONG_PTR_INDEX nIndex, int dwNewLong)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return 0;
        }

        var previous = unchecked((int)window.Style);
        window.Style = unchecked((uint)dwNewLong);
        return previous;
    }

    /// <summary>
    /// Moves and sizes the window (z-order has no meaning here) and sends WM_SIZE when its client area
    /// changes size, before returning, as Windows does.
    /// </summary>
    internal static partial BOOL SetWindowPos(HWND hWnd, HWND hWndInsertAfter, int X, int Y, int cx, int cy, SET_WINDOW_POS_FLAGS uFlags)
    {
        const uint SWP_FRAMECHANGED = 0x20;
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        var before = window.ClientSize;
        window.Outer = new RECT { left = X, top = Y, right = X + cx, bottom = Y + cy };
        if (((uint)uFlags & SWP_FRAMECHANGED) != 0)
        {
            window.FrameStyle = window.Style;
        }

        if (window.ClientSize != before)
        {
            WindowManager.SendSize(window);
        }

        return true;
    }

    /// <summary>Blocks for a message of the calling thread's queue: 0 for WM_QUIT, 1 otherwise.</summary>
    internal static partial BOOL GetMessage(MSG* lpMsg, HWND hWnd, uint wMsgFilterMin, uint wMsgFilterMax)
    {
        var isNotQuit = MessageQueue.OfThisThread.Take(out var message);
        *lpMsg = message;
        return isNotQuit;
    }

    /// <summary>No character messages are made: the program reads keys only as WM_KEYDOWN / WM_SYSKEYDOWN.</summary>
    internal static partial BOOL TranslateMessage(MSG* lpMsg) => false;

    internal static partial LRESULT DispatchMessage(MSG* lpMsg)
    {
        // A key the reader posted as the window was being destroyed has no procedure to go to.
        if (WindowManager.Find(lpMsg->hwnd) is not { } window)
        {
            return default;
        }

        return WindowManager.Send(window, lpMsg->message, lpMsg->wParam, lpMsg->lParam);
    }

    /// <summary>Queues a message for the window's thread, from any thread.</summary>
    internal static partial BOOL PostMessage(HWND hWnd, uint Msg, WPARAM wParam, LPARAM lParam)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        window.Queue.Post(hWnd, Msg, wParam, lParam);
        return true;
    }

    internal static partial void PostQuitMessage(int nExitCode) => MessageQueue.OfThisThread.PostQuit(nExitCode);

    /// <summary>
    /// The default handling: WM_CLOSE destroys the window (WM_DESTROY reaches its procedure first);
    /// everything else, keys included, needs nothing and returns 0.
    /// </summary>
    internal static partial LRESULT DefWindowProc(HWND hWnd, uint Msg, WPARAM wParam, LPARAM lParam)
    {
        if (Msg == WM_CLOSE && WindowManager.Find(hWnd) is { } window)
        {
            WindowManager.Destroy(window);
        }

        return default;
    }

    /// <summary>Negative while the key was held as the last key message was retrieved on this thread.</summary>
    internal static partial short GetKeyState(int nVirtKey) =>
        MessageQueue.OfThisThread.IsKeyDown(nVirtKey) ? unchecked((short)0xFF80) : (short)0;
}
