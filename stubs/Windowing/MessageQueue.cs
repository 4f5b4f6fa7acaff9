// Stand-in for a Windows thread message queue (user32, stand-in build only): posted messages in
// order, the quit flag that PostQuitMessage raises, and the keyboard state that the key messages
// retrieved so far leave behind for GetKeyState.
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace StandIn;

internal sealed class MessageQueue
{
    private const uint WM_QUIT = 0x0012;

    [ThreadStatic]
    private static MessageQueue? ofThisThread;

    // An object, not a Lock: Take's wait needs Monitor.Wait and Pulse on it.
    private readonly object gate = new();
    private readonly LinkedList<(MSG Message, int[]? KeysDown)> posted = [];
    private bool isQuitPosted;
    private int exitCode;
    // Only the queue's own thread reads or writes this, as GetKeyState is about that thread's input.
    private int[] keysDown = [];

    /// <summary>The calling thread's queue, made on first use as Windows does.</summary>
    public static MessageQueue OfThisThread => ofThisThread ??= new MessageQueue();

    /// <summary>
    /// Adds a message at the end. KeysDown, given for a key message, is the set of keys held once the
    /// message is retrieved (the key itself and its modifiers), which GetKeyState then reports.
    /// </summary>
    public void Post(HWND window, uint message, WPARAM wParam, LPARAM lParam, int[]? keysDown = null)
    {
        lock (gate)
        {
            posted.AddLast((new MSG { hwnd = window, message = message, wParam = wParam, lParam = lParam }, keysDown));
            Monitor.PulseAll(gate);
        }
    }

    public void PostQuit(int code)
    {
        lock (gate)
        {
            isQuitPosted = true;
            exitCode = code;
            Monitor.PulseAll(gate);
        }
    }

    /// <summary>
    /// Waits for the first posted message. WM_QUIT comes once no other message is waiting, as in
    /// Windows. Returns false for WM_QUIT.
    /// </summary>
    public bool Take(out MSG message)
    {
        lock (gate)
        {
            while (true)
            {
                if (posted.First is { } first)
                {
                    posted.RemoveFirst();
                    message = first.Value.Message;
                    if (first.Value.KeysDown is { } keys)
                    {
                        keysDown = keys;
                    }

                    return true;
                }

                if (isQuitPosted)
                {
                    isQuitPosted = false;
                    message = new MSG { message = WM_QUIT, wParam = new WPARAM((nuint)exitCode) };
                    return false;
                }

                Monitor.Wait(gate);
            }
        }
    }

    /// <summary>Whether a virtual key was held when the last key message was retrieved.</summary>
    public bool IsKeyDown(int virtualKey) => Array.IndexOf(keysDown, virtualKey) >= 0;

    /// <summary>Drops the messages still queued for a destroyed window.</summary>
    public void Forget(HWND window)
    {
        lock (gate)
        {
            for (var node = posted.First; node is not null;)
            {
                var next = node.Next;
                if (node.Value.Message.hwnd == window)
                {
                    posted.Remove(node);
                }

                node = next;
            }
        }
    }
}
