namespace Sydalix.Core.Launcher;

/// <summary>
/// A capability whose denial shows as a signal: a black picture or no game sound.
/// </summary>
public enum PermissionKind
{
    /// <summary>Camera access, whose denial gives a black picture.</summary>
    Camera,

    /// <summary>Microphone access, whose denial gives no game sound.</summary>
    Microphone
}
