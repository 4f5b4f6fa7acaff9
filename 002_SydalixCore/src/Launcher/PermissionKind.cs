namespace Sydalix.Core.Launcher;

/// <summary>
/// A capability whose statutory denial state is the §19.1 signal — "nobody got in", the demand reaching out.
/// </summary>
public enum PermissionKind
{
    /// <summary>Camera access, whose denial is §19.1's black picture.</summary>
    Camera,

    /// <summary>Microphone access, whose denial is §19.1's no game sound.</summary>
    Microphone
}
