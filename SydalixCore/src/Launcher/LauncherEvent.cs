/*
 * Declares the events fed to the launcher's transition function: permission requests and outcomes,
 * device list changes, and playback start, failure and stop.
 */
namespace Sydalix.Core.Launcher;

using Selection;

public abstract record LauncherEvent
{
    /// <summary>
    /// Private, so only the nested records can derive and the event set stays closed.
    /// </summary>
    private LauncherEvent() { }

    public sealed record PermissionRequested(PermissionKind Kind)
        : LauncherEvent;

    public sealed record PermissionDenied(PermissionKind Kind)
        : LauncherEvent;

    public sealed record PermissionsGranted : LauncherEvent;

    public sealed record DevicesChanged(
        IReadOnlyList<DeviceInfo> Devices)
        : LauncherEvent;

    public sealed record PlaybackStarted(DeviceInfo Device)
        : LauncherEvent;

    public sealed record PlaybackFailed(CaptureFailure Failure)
        : LauncherEvent;

    public sealed record PlaybackStopped : LauncherEvent;
}
