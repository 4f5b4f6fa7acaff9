namespace Sydalix.Core;

/// <summary>
/// Timings that the launcher's signal watch waits on.
/// </summary>
public static class Tuning
{
    /// <summary>
    /// The wait before each further reopen of a stalled capture, in seconds; attempts past the end
    /// reuse the last entry.
    /// </summary>
    public static IReadOnlyList<double> ReopenBackoffSeconds { get; } = [1, 2, 4, 8];
}
