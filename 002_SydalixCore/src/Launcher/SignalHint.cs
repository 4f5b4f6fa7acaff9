namespace Sydalix.Core.Launcher;

/// <summary>
/// A correlation from a §19.1 signal to the unblocking setting, fired only when the condition actually holds (§19.1).
/// </summary>
public enum SignalHint
{
    /// <summary>Camera denied: a black picture with no loss lines — the §19.1 camera case.</summary>
    BlackPicture,

    /// <summary>Microphone denied, or muted per §14: an audible stream and no game sound — the §19.1 microphone case.</summary>
    NoGameSound
}
