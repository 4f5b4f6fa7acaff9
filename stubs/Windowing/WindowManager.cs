// Stand-in for the Windows window manager (user32, stand-in build only): window classes, windows with
// their style, title and rectangles, and the messages that Windows sends a window procedure itself.
// Nothing is drawn and no real window exists.
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace StandIn;

/// <summary>The last-error codes that user32 sets where the stand-in fails as it would.</summary>
internal static class Win32Error
{
    public const int InvalidParameter = 87;          // ERROR_INVALID_PARAMETER
    public const int NoAccess = 998;                 // ERROR_NOACCESS: a null out pointer
    public const int InvalidWindowHandle = 1400;     // ERROR_INVALID_WINDOW_HANDLE
    public const int InvalidCursorHandle = 1402;     // ERROR_INVALID_CURSOR_HANDLE
    public const int CannotFindClass = 1407;         // ERROR_CANNOT_FIND_WND_CLASS
    public const int TopLevelWithChildStyle = 1406;  // ERROR_TLW_WITH_WSCHILD
    public const int ClassAlreadyExists = 1410;      // ERROR_CLASS_ALREADY_EXISTS
    public const int InvalidIndex = 1413;            // ERROR_INVALID_INDEX
    public const int InvalidMonitorHandle = 1461;    // ERROR_INVALID_MONITOR_HANDLE
    public const int ResourceNameNotFound = 1814;    // ERROR_RESOURCE_NAME_NOT_FOUND
    public const int ModuleNotFound = 126;           // ERROR_MOD_NOT_FOUND
    public const int InvalidHandle = 6;              // ERROR_INVALID_HANDLE

    /// <summary>Sets the error and returns false, for the BOOL functions' failure path.</summary>
    public static bool Fail(int code)
    {
        Marshal.SetLastPInvokeError(code);
        return false;
    }
}

/// <summary>
/// The standard cursors (IDC_ARROW 32512 ... IDC_HELP 32651, IDC_PIN, IDC_PERSON): shared system
/// cursors, whose handles the stand-in derives from the resource number.
/// </summary>
internal static class Cursors
{
    private const nint HandleBase = 0x10000;

    private static readonly int[] Standard =
        [32512, 32513, 32514, 32515, 32516, 32640, 32641, 32642, 32643, 32644, 32645, 32646, 32648, 32649, 32650, 32651, 32671, 32672];

    /// <summary>The handle of a standard cursor's resource number (a value below 0x10000, not a name).</summary>
    public static nint? HandleOf(nint resource) =>
        resource is > 0 and < 0x10000 && Array.IndexOf(Standard, (int)resource) >= 0 ? HandleBase + resource : null;

    public static bool IsShared(nint handle) => HandleOf(handle - HandleBase) is not null;
}

/// <summary>A registered window class: its name, atom and window procedure.</summary>
internal sealed unsafe class WindowClass(
    string name,
    ushort atom,
    delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, LRESULT> procedure)
{
    public string Name { get; } = name;

    public ushort Atom { get; } = atom;

    public delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, LRESULT> Procedure { get; } = procedure;
}

/// <summary>
/// A window: its class, title, styles and outer rectangle in screen coordinates. The frame is measured
/// with FrameStyle, the style at creation or at the last SetWindowPos with SWP_FRAMECHANGED, because
/// Windows too recomputes the frame of a restyled window only then.
/// </summary>
internal sealed class Window(HWND handle, WindowClass windowClass, MessageQueue queue)
{
    public HWND Handle { get; } = handle;

    public WindowClass Class { get; } = windowClass;

    /// <summary>The queue of the thread that created the window; posted messages go there.</summary>
    public MessageQueue Queue { get; } = queue;

    public string Title { get; set; } = "";

    public uint Style { get; set; }

    public uint ExStyle { get; set; }

    public uint FrameStyle { get; set; }

    public RECT Outer { get; set; }

    /// <summary>Whether the window procedure has had a WM_SIZE; the first ShowWindow sends one if not.</summary>
    public bool HasBeenSized { get; set; }

    public bool IsVisible => (Style & WindowManager.WS_VISIBLE) != 0;

    /// <summary>The client area's size: the outer rectangle less the frame.</summary>
    public (int Width, int Height) ClientSize
    {
        get
        {
            var frame = WindowManager.Frame(FrameStyle, menu: false);
            var outer = Outer;
            return (Math.Max(0, outer.right - outer.left - frame.left - frame.right),
                Math.Max(0, outer.bottom - outer.top - frame.top - frame.bottom));
        }
    }
}

internal static unsafe class WindowManager
{
    public const uint WS_POPUP = 0x80000000;
    public const uint WS_VISIBLE = 0x10000000;
    public const uint WS_CHILD = 0x40000000;
    private const uint WS_CAPTION = 0x00C00000;      // WS_BORDER | WS_DLGFRAME
    private const uint WS_BORDER = 0x00800000;
    private const uint WS_DLGFRAME = 0x00400000;
    private const uint WS_THICKFRAME = 0x00040000;

    public const int GWL_EXSTYLE = -20;

    public const uint WM_SIZE = 0x0005;
    public const uint WM_DESTROY = 0x0002;
    public const uint WM_NCDESTROY = 0x0082;

    // The frame of a Windows 10 window at 100 % scaling: 8 px sizing border, 23 px caption, 20 px menu bar.
    private const int BorderWidth = 8;
    private const int CaptionHeight = 23;
    private const int MenuHeight = 20;

    // Where CW_USEDEFAULT puts a top-level window, and the size it gives when the size is left too.
    private const int DefaultLeft = 26;
    private const int DefaultTop = 26;

    private static readonly Lock gate = new();
    private static readonly Dictionary<string, WindowClass> classes = new(StringComparer.OrdinalIgnoreCase);
    private static readonly Dictionary<nint, Window> windows = [];
    // String atoms live in 0xC000-0xFFFF; window handles are small even numbers, never reused.
    private static ushort nextAtom = 0xC000;
    private static nint nextHandle = 0x10010;

    /// <summary>The frame's thickness on each side for a style (and a menu bar); zero for WS_POPUP.</summary>
    public static RECT Frame(uint style, bool menu)
    {
        var side = (style & (WS_THICKFRAME | WS_BORDER | WS_DLGFRAME)) != 0 ? BorderWidth : 0;
        var top = side + ((style & WS_CAPTION) == WS_CAPTION ? CaptionHeight : 0) + (menu ? MenuHeight : 0);
        return new RECT { left = side, top = top, right = side, bottom = side };
    }

    public static ushort RegisterClass(string name, delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, LRESULT> procedure)
    {
        lock (gate)
        {
            if (classes.ContainsKey(name))
            {
                Marshal.SetLastPInvokeError(Win32Error.ClassAlreadyExists);
                return 0;
            }

            var windowClass = new WindowClass(name, nextAtom++, procedure);
            classes.Add(name, windowClass);
            return windowClass.Atom;
        }
    }

    /// <summary>The class named by a string or, for a value below 0x10000, by its atom.</summary>
    public static WindowClass? FindClass(PCWSTR name)
    {
        lock (gate)
        {
            if ((nuint)name.Value < 0x10000)
            {
                var atom = (ushort)(nuint)name.Value;
                return classes.Values.FirstOrDefault(entry => entry.Atom == atom);
            }

            return classes.GetValueOrDefault(name.ToString()!);
        }
    }

    public static Window Create(WindowClass windowClass, string title, uint style, uint exStyle, RECT outer)
    {
        lock (gate)
        {
            var window = new Window(new HWND(nextHandle), windowClass, MessageQueue.OfThisThread)
            {
                Title = title,
                Style = style & ~WS_VISIBLE,
                ExStyle = exStyle,
                FrameStyle = style,
                Outer = outer,
            };
            nextHandle += 2;
            windows.Add(window.Handle.Value, window);
            return window;
        }
    }

    /// <summary>The window behind a handle, or null with ERROR_INVALID_WINDOW_HANDLE set.</summary>
    public static Window? Find(HWND handle)
    {
        lock (gate)
        {
            if (windows.TryGetValue(handle.Value, out var window))
            {
                return window;
            }
        }

        Marshal.SetLastPInvokeError(Win32Error.InvalidWindowHandle);
        return null;
    }

    /// <summary>Where CW_USEDEFAULT places a window of this size on the screen.</summary>
    public static RECT DefaultPlacement(int x, int y, int width, int height, bool isPopup)
    {
        const int CW_USEDEFAULT = unchecked((int)0x80000000);
        var screen = DeviceFile.Current.Screen;
        if (x == CW_USEDEFAULT)
        {
            // Windows ignores y when x is CW_USEDEFAULT; a popup goes to the corner.
            (x, y) = isPopup ? (0, 0) : (DefaultLeft, DefaultTop);
        }

        if (width == CW_USEDEFAULT)
        {
            (width, height) = isPopup ? (0, 0) : (screen.Width * 3 / 4, screen.Height * 3 / 4);
        }

        return new RECT { left = x, top = y, right = x + width, bottom = y + height };
    }

    /// <summary>
    /// Calls the window procedure at once, as SendMessage does. The stand-in does not move the call to
    /// the window's own thread: the program sends only from the thread that runs its message loop.
    /// </summary>
    public static LRESULT Send(Window window, uint message, WPARAM wParam, LPARAM lParam) =>
        window.Class.Procedure(window.Handle, message, wParam, lParam);

    /// <summary>WM_SIZE with the client size, SIZE_RESTORED, as Windows sends when the client area changes.</summary>
    public static void SendSize(Window window)
    {
        var (width, height) = window.ClientSize;
        window.HasBeenSized = true;
        Send(window, WM_SIZE, new WPARAM(0), new LPARAM((nint)((width & 0xFFFF) | ((height & 0xFFFF) << 16))));
    }

    /// <summary>ShowWindow's showing: visible, a first WM_SIZE if none was sent yet, and the keyboard.</summary>
    public static void Show(Window window)
    {
        window.Style |= WS_VISIBLE;
        if (!window.HasBeenSized)
        {
            SendSize(window);
        }

        KeyboardReader.StartFor(window.Handle);
    }

    /// <summary>
    /// DestroyWindow: the window procedure gets WM_DESTROY and WM_NCDESTROY, then the handle is gone,
    /// its queued messages are dropped and the key reader that served it stops.
    /// </summary>
    public static void Destroy(Window window)
    {
        Send(window, WM_DESTROY, new WPARAM(0), new LPARAM(0));
        Send(window, WM_NCDESTROY, new WPARAM(0), new LPARAM(0));
        lock (gate)
        {
            windows.Remove(window.Handle.Value);
        }

        window.Queue.Forget(window.Handle);
        KeyboardReader.WindowDestroyed(window.Handle);
    }
}
