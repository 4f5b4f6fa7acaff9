// Stand-in for the kernel's waitable objects (stand-in build only): a semaphore known by a handle
// value. A DXGI swap chain's frame-latency waitable object is one; WaitForSingleObjectEx (Dxgi.cs)
// waits on it.
using System.Collections.Concurrent;
using Windows.Win32.Foundation;

namespace StandIn;

/// <summary>
/// A counting semaphore known by a HANDLE value: a wait takes one count, Release gives one back
/// up to the limit.
/// </summary>
internal sealed class Waitable
{
    private static readonly ConcurrentDictionary<nint, Waitable> open = new();

    // Handle values are multiples of four, as the kernel's are; this range keeps them apart
    // from small numbers that a stray integer might hold.
    private static long lastHandle = 0x7000;

    private readonly object gate = new();
    private int count;
    private int limit;

    public Waitable(int count, int limit)
    {
        this.count = count;
        this.limit = limit;
        Handle = (HANDLE)(nint)Interlocked.Add(ref lastHandle, 4);
        open[Handle] = this;
    }

    public HANDLE Handle { get; }

    public static Waitable? Find(HANDLE handle) => open.TryGetValue(handle, out var found) ? found : null;

    /// <summary>Forgets the handle, so a later wait on it fails as on a closed handle.</summary>
    public void Close() => open.TryRemove(Handle, out _);

    public void Release()
    {
        lock (gate)
        {
            if (count < limit)
            {
                count++;
                Monitor.PulseAll(gate);
            }
        }
    }

    /// <summary>A new limit also moves the free count by the difference, never below zero.</summary>
    public void SetLimit(int newLimit)
    {
        lock (gate)
        {
            count = Math.Clamp(count + newLimit - limit, 0, newLimit);
            limit = newLimit;
            Monitor.PulseAll(gate);
        }
    }

    /// <summary>Takes one count, waiting up to the timeout (uint.MaxValue: INFINITE) for one.</summary>
    public bool Wait(uint milliseconds)
    {
        var deadline = milliseconds == uint.MaxValue ? long.MaxValue : Environment.TickCount64 + milliseconds;
        lock (gate)
        {
            while (count == 0)
            {
                var left = deadline - Environment.TickCount64;
                if (left <= 0)
                {
                    return false;
                }

                Monitor.Wait(gate, (int)Math.Min(left, int.MaxValue));
            }

            count--;
            return true;
        }
    }
}
