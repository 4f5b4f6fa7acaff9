/*
 * Runs Core's pure entry points on inline inputs: ReleaseFeed.UpdateFrom on feed bytes built by
 * Feed, ReleaseVersion.IsNewer, LauncherTransitions.Next stepping a LauncherState by a
 * LauncherEvent, SignalWatcher's stall, black-frame and hint rules, and Keyframes eased by
 * CubicBezier. Each test only calls and asserts, and the two device fixtures are shared static
 * fields.
 */
using System.Text;
using Sydalix.Core.Brand;
using Sydalix.Core.Launcher;
using Sydalix.Core.Release;
using Sydalix.Core.Selection;

namespace Sydalix.Tests;

/// <summary>The Core calls that a host program makes itself: release feed, launcher, signal watch, splash.</summary>
public class CoreLibraryTests
{
    /// <summary>
    /// Builds a feed with a linux entry ahead of the windows zip entry; the checksum and size go in
    /// exactly as given, even when invalid.
    /// </summary>
    private static byte[] Feed(string version, string url, long schema = 1, string sha = "", long size = 0) => Encoding.UTF8.GetBytes($$"""
        {"schema": {{schema}}, "version": "{{version}}", "artifacts": [
          {"platform": "linux", "kind": "zip", "url": "https://releases.example/other.zip"},
          {"platform": "windows", "kind": "zip", "url": "{{url}}", "sha256": "{{sha}}", "size": {{size}}}]}
        """);

    [Fact]
    public void UpdateFrom_offers_a_newer_release_for_the_platform()
    {
        var sha = new string('A', 64);
        // Host case does not matter, and the upper-case checksum comes back in lower case.
        var update = ReleaseFeed.UpdateFrom(Feed("v0.5.0", "https://RELEASES.example/s.zip", sha: sha, size: 42), "0.4.4", "windows", "zip");

        Assert.Equal(new Update("v0.5.0", new Uri("https://RELEASES.example/s.zip"), new string('a', 64), 42), update);
    }

    [Fact]
    public void UpdateFrom_skips_what_is_not_newer_and_drops_bad_checksums()
    {
        Assert.Null(ReleaseFeed.UpdateFrom(Feed("0.4.4.0", "http://evil.example/x"), "0.4.4", "windows", "zip"));
        Assert.Null(ReleaseFeed.UpdateFrom(Feed("0.5", "https://releases.example/x"), "0.4.4", "windows", "msi"));
        // A bad checksum or a negative size does not cost the update; only those two fields become
        // null.
        var update = ReleaseFeed.UpdateFrom(Feed("0.5", "https://releases.example/x", sha: "xyz", size: -1), "0.4.4", "windows", "zip");
        Assert.Null(update!.Sha256);
        Assert.Null(update.Size);
    }

    [Fact]
    public void UpdateFrom_refuses_unknown_schemas_foreign_hosts_and_garbage()
    {
        // The schema is refused even though this version would not be newer.
        Assert.Equal(2, Assert.Throws<UnsupportedSchemaException>(() => ReleaseFeed.UpdateFrom(Feed("0.1", "x", schema: 2), "0.4.4", "windows", "zip")).SchemaVersion);
        Assert.Equal("http://releases.example/s.zip", Assert.Throws<UntrustedUrlException>(() => ReleaseFeed.UpdateFrom(Feed("1.0", "http://releases.example/s.zip"), "0.4.4", "windows", "zip")).Url);
        // A host that merely begins with the trusted name is refused.
        Assert.Throws<UntrustedUrlException>(() => ReleaseFeed.UpdateFrom(Feed("1.0", "https://releases.example.evil/s.zip"), "0.4.4", "windows", "zip"));
        Assert.Throws<MalformedFeedException>(() => ReleaseFeed.UpdateFrom("null"u8, "0.4.4", "windows", "zip"));
        Assert.Throws<MalformedFeedException>(() => ReleaseFeed.UpdateFrom("{\"schema\":1}"u8, "0.4.4", "windows", "zip"));
    }

    /// <summary>
    /// A leading v is accepted only in lower case, missing components count as zero, and components
    /// compare as numbers, so 0.10.0 beats 0.9.9 while 1.2.1 loses to 1.10; non-numeric or negative
    /// parts give false.
    /// </summary>
    [Theory]
    [InlineData("0.10.0", "0.9.9", true)]
    [InlineData("v1.2", "1.2.0", false)]
    [InlineData("1.2.1", "1.10", false)]
    [InlineData("1.x", "1.0", false)]
    [InlineData("V2.0", "1.0", false)]
    [InlineData("2.-1", "1.0", false)]
    public void IsNewer_compares_numeric_components(string candidate, string current, bool expected) =>
        Assert.Equal(expected, ReleaseVersion.IsNewer(candidate, current));

    private static readonly DeviceInfo Card = new("card", "Card", "{c}", DeviceTransport.Usb);
    private static readonly DeviceInfo Webcam = new("cam", "Webcam", "{w}", DeviceTransport.BuiltIn);

    [Fact]
    public void Next_follows_devices_and_playback()
    {
        LauncherState state = new LauncherState.WaitingForSignal();
        state = LauncherTransitions.Next(state, new LauncherEvent.DevicesChanged([Card, Webcam]));
        Assert.Equal(new LauncherState.Ready([Card, Webcam]), state);

        // Playing survives a device list that still holds its device, in any order; without it the
        // state drops to Ready with the rest, or to WaitingForSignal when the list is empty.
        state = LauncherTransitions.Next(state, new LauncherEvent.PlaybackStarted(Card));
        Assert.Equal(new LauncherState.Playing(Card), LauncherTransitions.Next(state, new LauncherEvent.DevicesChanged([Webcam, Card])));
        Assert.Equal(new LauncherState.Ready([Webcam]), LauncherTransitions.Next(state, new LauncherEvent.DevicesChanged([Webcam])));
        Assert.IsType<LauncherState.WaitingForSignal>(LauncherTransitions.Next(state, new LauncherEvent.DevicesChanged([])));

        var failure = new CaptureFailure("Card", "gone");
        Assert.Equal(new LauncherState.Failed(failure), LauncherTransitions.Next(state, new LauncherEvent.PlaybackFailed(failure)));
        Assert.IsType<LauncherState.WaitingForSignal>(LauncherTransitions.Next(state, new LauncherEvent.PlaybackStopped()));
    }

    [Fact]
    public void Next_keeps_permission_states_through_device_changes()
    {
        var denied = LauncherTransitions.Next(new LauncherState.Ready([Card]), new LauncherEvent.PermissionDenied(PermissionKind.Camera));
        Assert.Equal(new LauncherState.PermissionDenied(PermissionKind.Camera), denied);
        // A device change hands back the very same PermissionDenied instance.
        Assert.Same(denied, LauncherTransitions.Next(denied, new LauncherEvent.DevicesChanged([Card])));
        Assert.Equal(new LauncherState.PermissionNeeded(PermissionKind.Microphone),
            LauncherTransitions.Next(denied, new LauncherEvent.PermissionRequested(PermissionKind.Microphone)));
        Assert.IsType<LauncherState.WaitingForSignal>(LauncherTransitions.Next(denied, new LauncherEvent.PermissionsGranted()));
    }

    [Fact]
    public void Watch_raises_worry_with_the_stall_and_the_backoff()
    {
        // A stall under 1.5 s raises nothing even after five attempts; at 1.5 s with no attempts
        // the first two flags are set.
        Assert.Equal(new SignalWatch(false, false, false), SignalWatcher.Watch(1.4, 5));
        Assert.Equal(new SignalWatch(true, true, false), SignalWatcher.Watch(1.5, 0));
        // One attempt spent the first backoff entry, so the next reopen waits for it.
        var first = Sydalix.Core.Tuning.ReopenBackoffSeconds[0];
        Assert.False(SignalWatcher.Watch(1.5 + first - 0.01, 1).ShouldReopen);
        Assert.True(SignalWatcher.Watch(1.5 + first, 1).ShouldReopen);
        // Attempts past the table reuse its last entry.
        var table = Sydalix.Core.Tuning.ReopenBackoffSeconds;
        // Attempt n may reopen once the stall reaches 1.5 s plus the first n table entries, the
        // last entry repeating past the end; Count + 2 attempts need the whole table plus two more
        // of its last entry, and just short of that the result is (true, false, true).
        var spent = table.Sum() + 2 * table[^1];
        Assert.Equal(new SignalWatch(true, false, true), SignalWatcher.Watch(1.5 + spent - 0.01, table.Count + 2));
        Assert.True(SignalWatcher.Watch(1.5 + spent, table.Count + 2).ShouldReopen);
    }

    [Fact]
    public void Black_frames_and_hints()
    {
        // IsBlackFrame cuts between 24 and 25; Hints gives BlackPicture once its first argument
        // reaches 3, and NoGameSound for a second argument of 20 but not for 19.9 or null.
        Assert.True(SignalWatcher.IsBlackFrame(24));
        Assert.False(SignalWatcher.IsBlackFrame(25));
        Assert.Equal([SignalHint.BlackPicture], SignalWatcher.Hints(3, 60));
        Assert.Equal([SignalHint.NoGameSound], SignalWatcher.Hints(2.9, 20));
        Assert.Empty(SignalWatcher.Hints(2.9, null));
        Assert.Empty(SignalWatcher.Hints(0, 19.9));
    }

    [Fact]
    public void ValueAt_eases_between_keyframes_and_holds_the_ends()
    {
        var fade = new Keyframes([(0.2, 0), (0.6, 1), (1, 0.5)], CubicBezier.Linear);
        // Before the first keyframe at 0.2 the value holds 0; 0.4 is halfway from (0.2, 0) to
        // (0.6, 1), giving 0.5; 0.8 is halfway from 1 to 0.5, giving 0.75; past the end 0.5 holds,
        // and no keyframes give 0.
        Assert.Equal(0, fade.ValueAt(0));
        Assert.Equal(0.5, fade.ValueAt(0.4), 6);
        Assert.Equal(0.75, fade.ValueAt(0.8), 6);
        Assert.Equal(0.5, fade.ValueAt(2));
        Assert.Equal(0, new Keyframes([], CubicBezier.Ease).ValueAt(0.5));

        var eased = new Keyframes([(0, 0), (1, 1)], CubicBezier.EaseInOut);
        // EaseInOut is symmetric, so it meets 0.5 at the midpoint and stays below the straight
        // line at 0.25.
        Assert.Equal(0.5, eased.ValueAt(0.5), 6);
        Assert.True(eased.ValueAt(0.25) < 0.25);
        Assert.Equal(0.8024033877399112, CubicBezier.Ease.Evaluate(0.5), 6);
    }
}
