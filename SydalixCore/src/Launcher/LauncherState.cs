using System.Collections.Generic;
using System.Linq;
using Sydalix.Core.Selection;

namespace Sydalix.Core.Launcher;

/// <summary>
/// Phase of the launcher window: permission needed or denied, waiting for a
/// signal, ready with the discovered devices, playing on a device, or failed.
/// </summary>
// The variants are nested in the base type so call sites can write
// LauncherState.PermissionNeeded(...) without importing the variant names
// separately.
public abstract record LauncherState
{
    /// <summary>
    /// Private so only the nested variants can derive.
    /// </summary>
    private LauncherState() { }

    public sealed record PermissionNeeded(PermissionKind Kind) : LauncherState;

    public sealed record PermissionDenied(PermissionKind Kind) : LauncherState;

    public sealed record WaitingForSignal : LauncherState;

    public sealed record Ready(IReadOnlyList<DeviceInfo> Devices) : LauncherState
    {
        /// <summary>
        /// Default record equality compares the list by reference; comparing contents means an
        /// unchanged device list does not cause a redraw.
        /// </summary>
        public bool Equals(Ready? other) =>
            other is not null && Devices.SequenceEqual(other.Devices);

        /// <summary>
        /// Count stays consistent with SequenceEqual, since equal sequences always have equal
        /// counts.
        /// </summary>
        public override int GetHashCode() => Devices.Count;
    }

    public sealed record Playing(DeviceInfo Device) : LauncherState;

    public sealed record Failed(CaptureFailure Failure) : LauncherState;
}
