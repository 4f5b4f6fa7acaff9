// Stand-in for user32's windows, messages, keyboard state and cursors (stand-in build only): the
// functions the player window calls, over the stand-in's window manager and thread message queues.
using System.Runtime.InteropServices;
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    internal static partial ushort RegisterClassEx(WNDCLASSEXW* param0)
    {
        if (param0 is null || param0->cbSize != (uint)sizeof(WNDCLASSEXW) || param0->lpfnWndProc is null
            || (nuint)param0->lpszClassName.Value < 0x10000)
        {
            Marshal.SetLastPInvokeError(Win32Error.InvalidParameter);
            return 0;
        }

        return WindowManager.RegisterClass(param0->lpszClassName.ToString()!, param0->lpfnWndProc);
    }

    internal static partial HWND CreateWindowEx(WINDOW_EX_STYLE dwExStyle, PCWSTR lpClassName, PCWSTR lpWindowName, WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, HWND hWndParent, HMENU hMenu, HINSTANCE hInstance, void* lpParam)
    {
        if (WindowManager.FindClass(lpClassName) is not { } windowClass)
        {
            Marshal.SetLastPInvokeError(Win32Error.CannotFindClass);
            return default;
        }

        var style = (uint)dwStyle;
        if (!hWndParent.IsNull && WindowManager.Find(hWndParent) is null)
        {
            return default;
        }

        if ((style & WindowManager.WS_CHILD) != 0 && hWndParent.IsNull)
        {
            Marshal.SetLastPInvokeError(Win32Error.TopLevelWithChildStyle);
            return default;
        }

        var outer = WindowManager.DefaultPlacement(X, Y, nWidth, nHeight, isPopup: (style & (WindowManager.WS_POPUP | WindowManager.WS_CHILD)) != 0);
        var window = WindowManager.Create(windowClass, lpWindowName.ToString() ?? "", style, (uint)dwExStyle, outer);
        // A window created visible is shown as ShowWindow would show it.
        if ((style & WindowManager.WS_VISIBLE) != 0)
        {
            WindowManager.Show(window);
        }

        return window.Handle;
    }

    internal static partial BOOL AdjustWindowRectEx(RECT* lpRect, WINDOW_STYLE dwStyle, BOOL bMenu, WINDOW_EX_STYLE dwExStyle)
    {
        if (lpRect is null)
        {
            return Win32Error.Fail(Win32Error.InvalidParameter);
        }

        var frame = WindowManager.Frame((uint)dwStyle, bMenu);
        lpRect->left -= frame.left;
        lpRect->top -= frame.top;
        lpRect->right += frame.right;
        lpRect->bottom += frame.bottom;
        return true;
    }

    internal static partial HCURSOR LoadCursor(HINSTANCE hInstance, PCWSTR lpCursorName)
    {
        // Only the system's own cursors exist here: no module carries cursor resources.
        if (!hInstance.IsNull || Cursors.HandleOf((nint)lpCursorName.Value) is not { } handle)
        {
            Marshal.SetLastPInvokeError(Win32Error.ResourceNameNotFound);
            return default;
        }

        return new HCURSOR(handle);
    }

    internal static partial BOOL DestroyCursor(HCURSOR hCursor)
    {
        // A shared cursor is not destroyed, but the call succeeds.
        return Cursors.IsShared(hCursor.Value) || Win32Error.Fail(Win32Error.InvalidCursorHandle);
    }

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

        if (lpRect is null)
        {
            return Win32Error.Fail(Win32Error.NoAccess);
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

        if (lpRect is null)
        {
            return Win32Error.Fail(Win32Error.NoAccess);
        }

        *lpRect = window.Outer;
        return true;
    }

    /// <summary>Returns whether the window was visible before.</summary>
    internal static partial BOOL ShowWindow(HWND hWnd, SHOW_WINDOW_CMD nCmdShow)
    {
        const int SW_HIDE = 0;
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        var wasVisible = window.IsVisible;
        if ((int)nCmdShow == SW_HIDE)
        {
            window.Style &= ~WindowManager.WS_VISIBLE;
        }
        else
        {
            WindowManager.Show(window);
        }

        return wasVisible;
    }

    internal static partial int GetWindowLong(HWND hWnd, WINDOW_LONG_PTR_INDEX nIndex)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return 0;
        }

        switch ((int)nIndex)
        {
            case (int)WINDOW_LONG_PTR_INDEX.GWL_STYLE:
                return unchecked((int)window.Style);
            case WindowManager.GWL_EXSTYLE:
                return unchecked((int)window.ExStyle);
            default:
                Marshal.SetLastPInvokeError(Win32Error.InvalidIndex);
                return 0;
        }
    }

    /// <summary>
    /// Returns the previous value. A new style takes effect at once for visibility (WS_VISIBLE is part
    /// of it) and for the frame at the next SetWindowPos with SWP_FRAMECHANGED, as in Windows.
    /// </summary>
    internal static partial int SetWindowLong(HWND hWnd, WINDOW_LONG_PTR_INDEX nIndex, int dwNewLong)
    {
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return 0;
        }

        int previous;
        switch ((int)nIndex)
        {
            case (int)WINDOW_LONG_PTR_INDEX.GWL_STYLE:
                previous = unchecked((int)window.Style);
                window.Style = unchecked((uint)dwNewLong);
                return previous;
            case WindowManager.GWL_EXSTYLE:
                previous = unchecked((int)window.ExStyle);
                window.ExStyle = unchecked((uint)dwNewLong);
                return previous;
            default:
                Marshal.SetLastPInvokeError(Win32Error.InvalidIndex);
                return 0;
        }
    }

    /// <summary>
    /// Moves and sizes the window (z-order has no meaning here) and sends WM_SIZE when its client area
    /// changes size, before returning, as Windows does.
    /// </summary>
    internal static partial BOOL SetWindowPos(HWND hWnd, HWND hWndInsertAfter, int X, int Y, int cx, int cy, SET_WINDOW_POS_FLAGS uFlags)
    {
        const uint SWP_NOSIZE = 0x1, SWP_NOMOVE = 0x2, SWP_FRAMECHANGED = 0x20, SWP_SHOWWINDOW = 0x40, SWP_HIDEWINDOW = 0x80;
        if (WindowManager.Find(hWnd) is not { } window)
        {
            return false;
        }

        var flags = (uint)uFlags;
        var before = window.ClientSize;
        var outer = window.Outer;
        var (width, height) = (outer.right - outer.left, outer.bottom - outer.top);
        if ((flags & SWP_NOMOVE) == 0)
        {
            (outer.left, outer.top) = (X, Y);
        }

        if ((flags & SWP_NOSIZE) == 0)
        {
            (width, height) = (Math.Max(0, cx), Math.Max(0, cy));
        }

        outer.right = outer.left + width;
        outer.bottom = outer.top + height;
        window.Outer = outer;
        if ((flags & SWP_FRAMECHANGED) != 0)
        {
            window.FrameStyle = window.Style;
        }

        if ((flags & SWP_SHOWWINDOW) != 0)
        {
            window.Style |= WindowManager.WS_VISIBLE;
        }
        else if ((flags & SWP_HIDEWINDOW) != 0)
        {
            window.Style &= ~WindowManager.WS_VISIBLE;
        }

        if (window.ClientSize != before)
        {
            WindowManager.SendSize(window);
        }

        return true;
    }

    /// <summary>Blocks for a message of the calling thread's queue: 0 for WM_QUIT, -1 on failure, 1 otherwise.</summary>
    internal static partial BOOL GetMessage(MSG* lpMsg, HWND hWnd, uint wMsgFilterMin, uint wMsgFilterMax)
    {
        if (lpMsg is null)
        {
            Marshal.SetLastPInvokeError(Win32Error.NoAccess);
            return new BOOL(-1);
        }

        if (!hWnd.IsNull && hWnd.Value != -1 && WindowManager.Find(hWnd) is null)
        {
            return new BOOL(-1);
        }

        var isNotQuit = MessageQueue.OfThisThread.Take(hWnd, wMsgFilterMin, wMsgFilterMax, out var message);
        *lpMsg = message;
        return isNotQuit;
    }

    /// <summary>No character messages are made: the program reads keys only as WM_KEYDOWN / WM_SYSKEYDOWN.</summary>
    internal static partial BOOL TranslateMessage(MSG* lpMsg) => false;

    internal static partial LRESULT DispatchMessage(MSG* lpMsg)
    {
        if (lpMsg is null)
        {
            Marshal.SetLastPInvokeError(Win32Error.InvalidParameter);
            return default;
        }

        // A thread message has no window procedure to go to.
        if (lpMsg->hwnd.IsNull || WindowManager.Find(lpMsg->hwnd) is not { } window)
        {
            return default;
        }

        return WindowManager.Send(window, lpMsg->message, lpMsg->wParam, lpMsg->lParam);
    }

    /// <summary>Queues a message for the window's thread, from any thread; a null window posts to the calling thread.</summary>
    internal static partial BOOL PostMessage(HWND hWnd, uint Msg, WPARAM wParam, LPARAM lParam)
    {
        if (hWnd.IsNull)
        {
            MessageQueue.OfThisThread.Post(default, Msg, wParam, lParam);
            return true;
        }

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
    internal static partial short GetKeyState(int nVirtKey)
    {
        const int VK_LCONTROL = 0xA2, VK_RCONTROL = 0xA3, VK_LMENU = 0xA4, VK_RMENU = 0xA5;
        // The stand-in's keys use the left-hand modifiers.
        var key = nVirtKey switch
        {
            VK_LCONTROL => KeyboardReader.VK_CONTROL,
            VK_LMENU => KeyboardReader.VK_MENU,
            VK_RCONTROL or VK_RMENU => -1,
            _ => nVirtKey,
        };
        return MessageQueue.OfThisThreadIfAny?.IsKeyDown(key) == true ? unchecked((short)0xFF80) : (short)0;
    }
}
