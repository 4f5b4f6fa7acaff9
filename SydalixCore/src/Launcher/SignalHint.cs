namespace Sydalix.Core.Launcher;

/// <summary>
/// A correlation from a signal to the unblocking setting, fired only when the condition actually holds.
/// </summary>
public enum SignalHint
{
    /// <summary>Camera denied: a black picture.</summary>
    BlackPicture,

    /// <summary>Microphone denied, or muted: an audible stream and no game sound.</summary>
    NoGameSound
}
