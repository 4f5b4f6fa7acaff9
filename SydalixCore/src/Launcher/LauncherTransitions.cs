/*
 * Computes the launcher's next state from its current state and one event, as a pure function that
 * returns a new state. Most events decide the next state outright, and only a device list change
 * consults the current state through the helper.
 */
namespace Sydalix.Core.Launcher;

using System.Linq;

using Selection;

public static class LauncherTransitions
{
    /// <summary>
    /// Permission grants and playback stops both lead back to WaitingForSignal. Any event type not
    /// matched here throws instead of leaving the state unchanged.
    /// </summary>
    public static LauncherState Next(
        LauncherState state,
        LauncherEvent launcherEvent) =>
        launcherEvent switch
        {
            LauncherEvent.PermissionRequested (PermissionKind requestedKind) =>
                new LauncherState.PermissionNeeded(requestedKind),
            LauncherEvent.PermissionDenied (PermissionKind deniedKind) =>
                new LauncherState.PermissionDenied(deniedKind),
            LauncherEvent.PermissionsGranted or
            LauncherEvent.PlaybackStopped =>
                new LauncherState.WaitingForSignal(),
            LauncherEvent.DevicesChanged (IReadOnlyList<DeviceInfo> devices) =>
                AfterDevicesChanged(state, devices),
            LauncherEvent.PlaybackStarted (DeviceInfo device) =>
                new LauncherState.Playing(device),
            LauncherEvent.PlaybackFailed (CaptureFailure failure) =>
                new LauncherState.Failed(failure),
            _ => throw new ArgumentOutOfRangeException(
                nameof(launcherEvent),
                launcherEvent,
                "Unhandled launcher event")
        };

    /// <summary>
    /// Permission states ignore device changes. Playing is kept while its device is still in the
    /// list, compared by the default equality that Contains uses. If that device vanished, or the
    /// state is waiting, ready or failed, an empty list gives WaitingForSignal and a non-empty one
    /// gives Ready. For example, a playing device's list dropping from two entries to zero yields
    /// WaitingForSignal.
    /// </summary>
    private static LauncherState AfterDevicesChanged(
        LauncherState state,
        IReadOnlyList<DeviceInfo> devices) =>
        state switch
        {
            LauncherState.PermissionNeeded or
            LauncherState.PermissionDenied =>
                state,
            LauncherState.Playing playing when
                !devices.Contains(playing.Device) =>
                devices.Count is 0
                    ? new LauncherState.WaitingForSignal()
                    : new LauncherState.Ready(devices),
            LauncherState.Playing =>
                state,
            LauncherState.WaitingForSignal or
            LauncherState.Ready or
            LauncherState.Failed =>
                devices.Count is 0
                    ? new LauncherState.WaitingForSignal()
                    : new LauncherState.Ready(devices),
            _ => throw new ArgumentOutOfRangeException(
                nameof(state),
                state,
                "Unhandled launcher state")
        };
}
