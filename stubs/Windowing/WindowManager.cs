// Stand-in for the Windows window manager (user32, stand-in build only): window classes, windows with
// their style, title and rectangles, and the messages that Windows sends a window procedure itself.
// Nothing is drawn and no real window exists.
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace StandIn;

/// <summary>A registered window class: its atom and window procedure.</summary>
internal sealed unsafe class WindowClass(ushort atom, delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, LRESULT> procedure)
{
    public ushort Atom { get; } = atom;

    public delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, LRESULT> Procedure { get; } = procedure;
}

/// <summary>
/// A window: its class, title, style and outer rectangle in screen coordinates. The frame is measured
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
            var frame = WindowManager.Frame(FrameStyle);
            var outer = Outer;
            return (Math.Max(0, outer.right - outer.left - frame.left - frame.right),
                Math.Max(0, outer.bottom - outer.top - frame.top - frame.bottom));
        }
    }
}

internal static unsafe class WindowManager
{
    public const uint WS_VISIBLE = 0x10000000;
    private const uint WS_CAPTION = 0x00C00000;      // WS_BORDER | WS_DLGFRAME
    private const uint WS_BORDER = 0x00800000;
    private const uint WS_DLGFRAME = 0x00400000;
    private const uint WS_THICKFRAME = 0x00040000;

    private const uint WM_SIZE = 0x0005;
    private const uint WM_DESTROY = 0x0002;
    private const uint WM_NCDESTROY = 0x0082;

    // The frame of a Windows 10 window at 100 % scaling: 8 px sizing border, 23 px caption.
    private const int BorderWidth = 8;
    private const int CaptionHeight = 23;

    private static readonly Lock gate = new();
    private static readonly Dictionary<string, WindowClass> classes = [];
    private static readonly Dictionary<nint, Window> windows = [];
    // String atoms live in 0xC000-0xFFFF; window handles are small even numbers, never reused.
    private static ushort nextAtom = 0xC000;
    private static nint nextHandle = 0x10010;

    /// <summary>The frame's thickness on each side for a style; zero for WS_POPUP.</summary>
    public static RECT Frame(uint style)
    {
        var side = (style & (WS_THICKFRAME | WS_BORDER | WS_DLGFRAME)) != 0 ? BorderWidth : 0;
        var top = side + ((style & WS_CAPTION) == WS_CAPTION ? CaptionHeight : 0);
        return new RECT { left = side, top = top, right = side, bottom = side };
    }

    /// <summary>The class's atom, or 0 with ERROR_CLASS_ALREADY_EXISTS for a name already registered.</summary>
    public static ushort RegisterClass(string name, delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, LRESULT> procedure)
    {
        const int ERROR_CLASS_ALREADY_EXISTS = 1410;
        lock (gate)
        {
            if (classes.ContainsKey(name))
            {
                Marshal.SetLastPInvokeError(ERROR_CLASS_ALREADY_EXISTS);
                return 0;
            }

            var windowClass = new WindowClass(nextAtom++, procedure);
            classes.Add(name, windowClass);
            return windowClass.Atom;
        }
    }

    public static Window Create(string className, string title, uint style, RECT outer)
    {
        lock (gate)
        {
            var window = new Window(new HWND(nextHandle), classes[className], MessageQueue.OfThisThread)
            {
                Title = title,
                Style = style,
                FrameStyle = style,
                Outer = outer,
            };
            nextHandle += 2;
            windows.Add(window.Handle.Value, window);
            return window;
        }
    }

    /// <summary>The window behind a handle, or null once it is destroyed.</summary>
    public static Window? Find(HWND handle)
    {
        lock (gate)
        {
            return windows.GetValueOrDefault(handle.Value);
        }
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
