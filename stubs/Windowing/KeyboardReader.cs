// Stand-in for the keyboard (user32 input, stand-in build only): keys typed in the terminal, or
// characters read from standard input when it is redirected, become the key messages that Windows
// posts to the focused window: WM_KEYDOWN / WM_SYSKEYDOWN and the matching key-up.
using System.Reflection;
using Windows.Win32.Foundation;

namespace StandIn;

internal sealed class KeyboardReader
{
    private const int VK_RETURN = 0x0D;
    private const int VK_CONTROL = 0x11;
    private const int VK_MENU = 0x12;              // Alt
    private const int VK_ESCAPE = 0x1B;
    private const int VK_UP = 0x26;
    private const int VK_DOWN = 0x28;
    private const int VK_F = 0x46;
    private const int VK_M = 0x4D;
    private const int VK_Q = 0x51;
    private const int VK_F11 = 0x7A;

    private const uint WM_KEYDOWN = 0x0100;
    private const uint WM_KEYUP = 0x0101;
    private const uint WM_SYSKEYDOWN = 0x0104;
    private const uint WM_SYSKEYUP = 0x0105;

    // A person does not type faster than this; a piped script is paced to it so that each key is
    // handled before the next arrives.
    private static readonly TimeSpan KeyInterval = TimeSpan.FromMilliseconds(100);
    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(20);

    private static readonly Lock gate = new();
    private static KeyboardReader? running;

    private readonly HWND window;
    private volatile bool isStopped;

    private KeyboardReader(HWND window) => this.window = window;

    /// <summary>Starts the reader for a window being shown, unless one already serves a window.</summary>
    public static void StartFor(HWND window)
    {
        lock (gate)
        {
            if (running is not null)
            {
                return;
            }

            var reader = new KeyboardReader(window);
            running = reader;
            // A background thread: a read blocked on standard input must not keep the process alive.
            new Thread(reader.Run) { IsBackground = true, Name = "stand-in keyboard" }.Start();
        }
    }

    /// <summary>Stops the reader of a destroyed window, so that the next window shown starts its own.</summary>
    public static void WindowDestroyed(HWND window)
    {
        lock (gate)
        {
            if (running?.window == window)
            {
                running.isStopped = true;
                running = null;
            }
        }
    }

    private void Run()
    {
        try
        {
            if (ReadsTerminal())
            {
                ReadTerminal();
            }
            else
            {
                ReadRedirected(Console.In);
            }
        }
        catch (Exception exception) when (exception is IOException or InvalidOperationException or ObjectDisposedException)
        {
            // No usable input: the window stays until the program closes it.
        }
        finally
        {
            lock (gate)
            {
                if (running == this)
                {
                    running = null;
                }
            }
        }
    }

    /// <summary>
    /// Whether keys come from a terminal. Console.SetIn leaves IsInputRedirected as it was, so a
    /// replaced Console.In (a test's reader) is told apart from the terminal's own reader, which sits
    /// under Console.In's synchronised wrapper; when that cannot be seen, the terminal is assumed.
    /// </summary>
    private static bool ReadsTerminal()
    {
        if (Console.IsInputRedirected)
        {
            return false;
        }

        var input = Console.In;
        var inner = input.GetType().GetField("_in", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(input);
        return inner is null || inner.GetType().Name == "StdInReader";
    }

    private void ReadTerminal()
    {
        while (!isStopped)
        {
            // Polled rather than blocking in ReadKey, so that a stopped reader takes no key meant for
            // the next window.
            if (!Console.KeyAvailable)
            {
                Thread.Sleep(PollInterval);
                continue;
            }

            var key = Console.ReadKey(intercept: true);
            int? virtualKey = key.Key switch
            {
                ConsoleKey.F => VK_F,
                ConsoleKey.F11 => VK_F11,
                ConsoleKey.Escape => VK_ESCAPE,
                ConsoleKey.M => VK_M,
                ConsoleKey.UpArrow => VK_UP,
                ConsoleKey.DownArrow => VK_DOWN,
                ConsoleKey.Q => VK_Q,
                ConsoleKey.Enter => VK_RETURN,
                _ => null,
            };
            if (virtualKey is { } code
                && !Press(code, key.Modifiers.HasFlag(ConsoleModifiers.Control), key.Modifiers.HasFlag(ConsoleModifiers.Alt)))
            {
                return;
            }
        }
    }

    /// <summary>
    /// Characters as a script would send them: f, m, q, Ctrl+Q (0x11), ESC alone, the ANSI sequences
    /// ESC [ A / ESC [ B / ESC O A / ESC O B (Up, Down) and ESC [ 2 3 ~ (F11), ESC then CR or LF
    /// (Alt+Enter). Other characters are skipped; the end of input stops the reader.
    /// </summary>
    private void ReadRedirected(TextReader input)
    {
        // A character read after an ESC that turned out not to belong to it.
        int pending = -1;
        while (!isStopped)
        {
            var character = pending >= 0 ? pending : input.Read();
            pending = -1;
            if (character < 0)
            {
                return;
            }

            var sent = true;
            switch (character)
            {
                case 'f' or 'F':
                    sent = Press(VK_F, control: false, alt: false);
                    break;
                case 'm' or 'M':
                    sent = Press(VK_M, control: false, alt: false);
                    break;
                case 'q' or 'Q':
                    sent = Press(VK_Q, control: false, alt: false);
                    break;
                case 0x11:
                    sent = Press(VK_Q, control: true, alt: false);
                    break;
                case 0x1B:
                    var next = input.Read();
                    if (next is '[' or 'O')
                    {
                        if (Sequence(input, next) is { } code)
                        {
                            sent = Press(code, control: false, alt: false);
                        }
                    }
                    else if (next is '\r' or '\n')
                    {
                        sent = Press(VK_RETURN, control: false, alt: true);
                    }
                    else
                    {
                        sent = Press(VK_ESCAPE, control: false, alt: false);
                        pending = next;
                        if (next < 0)
                        {
                            return;
                        }
                    }

                    break;
                default:
                    continue;
            }

            if (!sent)
            {
                return;
            }
        }
    }

    /// <summary>The key of an escape sequence after ESC and its introducer; null for one not known.</summary>
    private static int? Sequence(TextReader input, int introducer)
    {
        // The sequence runs to its final character, the first in '@'..'~'.
        var body = new System.Text.StringBuilder();
        int character;
        while ((character = input.Read()) >= 0)
        {
            body.Append((char)character);
            if (character is >= '@' and <= '~')
            {
                break;
            }
        }

        return ((char)introducer, body.ToString()) switch
        {
            (_, "A") => VK_UP,
            (_, "B") => VK_DOWN,
            ('[', "23~") => VK_F11,
            _ => null,
        };
    }

    /// <summary>
    /// Posts the key's down and up messages (Alt makes them WM_SYSKEYDOWN / WM_SYSKEYUP) and waits
    /// the key interval. Returns false once the window is gone.
    /// </summary>
    private bool Press(int virtualKey, bool control, bool alt)
    {
        if (isStopped || WindowManager.Find(window) is not { } target)
        {
            return false;
        }

        int[] held = (control, alt) switch
        {
            (true, true) => [VK_CONTROL, VK_MENU, virtualKey],
            (true, false) => [VK_CONTROL, virtualKey],
            (false, true) => [VK_MENU, virtualKey],
            _ => [virtualKey],
        };
        // The program reads neither the key-up nor lParam; the key-up lets go of the held keys.
        target.Queue.Post(window, alt ? WM_SYSKEYDOWN : WM_KEYDOWN, new WPARAM((nuint)virtualKey), default, held);
        target.Queue.Post(window, alt ? WM_SYSKEYUP : WM_KEYUP, new WPARAM((nuint)virtualKey), default, []);
        Thread.Sleep(KeyInterval);
        return !isStopped;
    }
}
