/*
 * Carries out the three commands: listing devices, playing a capture device in a window, and a
 * five-second latency measurement. RunAsync and MeasureAsync both pick devices through
 * SelectDevicesAsync, which polls for a matching audio input for up to a second. Both then build a
 * VideoPresenter and VideoCapture and start capture before audio. StartAudio returns null instead
 * of failing when sound can't start, so every later use is null-guarded. Playback keeps mute and
 * volume in locals shared by the key handler. Measurement fills sample lists under one lock, and
 * Report turns them into percentiles and LatencyAdvice suggestions.
 */
using Sydalix.Core.CommandLine;
using Sydalix.Core.Measurement;
using Sydalix.Core.Selection;
using Sydalix.Windows.Audio;
using Sydalix.Windows.Devices;
using Sydalix.Windows.Interop;
using Sydalix.Windows.Video;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Graphics.Gdi;

namespace Sydalix.Windows.Playback;

public static class Player
{
    /// <summary>
    /// Process exit code returned when no video device is found or capture can't be created;
    /// completed runs return 0.
    /// </summary>
    private const int ExitFailure = 1;

    public static async Task<int> ListAsync(TextWriter output)
    {
        ArgumentNullException.ThrowIfNull(output);

        // The video list is passed to the audio query as well.
        var videos = await DeviceCatalog.VideoDevicesAsync();
        var audios = await DeviceCatalog.AudioInputsAsync(videos);

        output.WriteLine("Video devices:");
        if (videos.Count == 0)
        {
            output.WriteLine("  (none)");
        }

        foreach (var video in videos)
        {
            output.WriteLine($"  {video.Name}  [{TransportName(video.Transport)}]  id: {video.UniqueId}");

            // Lists only the modes VideoModes considers pickable, each shown by its Key.
            var modes = VideoModes.PickableModes(DeviceCatalog.Modes(video));
            if (modes.Count > 0)
            {
                output.WriteLine("    modes: " + string.Join(", ", modes.Select(mode => mode.Key)));
            }
        }

        output.WriteLine();
        output.WriteLine("Audio inputs:");
        if (audios.Count == 0)
        {
            output.WriteLine("  (none)");
        }

        foreach (var audio in audios)
        {
            output.WriteLine($"  {audio.Name}  [{TransportName(audio.Transport)}]  id: {audio.UniqueId}");
        }

        return 0;
    }

    public static async Task<int> RunAsync(RunOptions options, TextWriter output, TextWriter error)
    {
        ArgumentNullException.ThrowIfNull(options);
        ArgumentNullException.ThrowIfNull(output);
        ArgumentNullException.ThrowIfNull(error);

        // A null video device has already been reported on the error writer by SelectDevicesAsync.
        var (video, audioInput) = await SelectDevicesAsync(options, error);
        if (video is null)
        {
            return ExitFailure;
        }

        // The presenter is disposed only at method exit, after the capture block has released the
        // capture.
        using var presenter = new VideoPresenter();
        var window = new PlayerWindow("sydalix", 1280, 720);
        var (width, height) = window.ClientSize;
        // The presenter is attached to the window at its current client size before capture
        // exists. Resized keeps the two in step from then on.
        presenter.Attach(window.Handle, width, height);
        window.Resized += presenter.Resize;

        VideoCapture capture;
        // Only these three exception types become a message and exit code 1; any other exception
        // propagates.
        try
        {
            capture = new VideoCapture(video, options.Mode, presenter);
        }
        catch (Exception exception) when (
            exception is COMException or UnauthorizedAccessException or InvalidOperationException)
        {
            error.WriteLine("sydalix: " + CaptureErrors.Describe(exception, video.Name));
            return ExitFailure;
        }

        using (capture)
        {
            // The audio instance is disposed in the finally below, before the capture's using
            // block ends.
            var audio = StartAudio(audioInput, video, options, error);
            try
            {
                // Both locals are captured by applyVolume and the key handler, so key presses
                // change the state that later volume updates read.
                var isMuted = false;
                var volumePercent = options.VolumePercent;

                void applyVolume()
                {
                    if (audio is not null)
                    {
                        // Maps percent to a 0–1 gain. For example, 70 gives 0.7, and muting gives
                        // 0 without losing the stored percent.
                        audio.Volume = isMuted ? 0f : volumePercent / 100f;
                    }
                }

                // Applies the starting volume from the options before audio is started.
                applyVolume();

                window.KeyPressed += key =>
                {
                    switch (key)
                    {
                        case PlayerKey.ToggleFullScreen:
                            window.ToggleFullScreen();
                            break;

                        // When the window is not full screen, this key matches no case and does
                        // nothing.
                        case PlayerKey.LeaveFullScreen when window.IsFullScreen:
                            window.ToggleFullScreen();
                            break;

                        case PlayerKey.ToggleMute:
                            isMuted = !isMuted;
                            applyVolume();
                            output.WriteLine(isMuted ? "Muted" : $"Volume {volumePercent}%");
                            break;

                        case PlayerKey.VolumeUp or PlayerKey.VolumeDown:
                            // Steps by 10 and clamps to 0–100. For example, 95 goes up to 100 and
                            // 5 goes down to 0. Any volume change also clears mute.
                            volumePercent = Math.Clamp(
                                volumePercent + (key == PlayerKey.VolumeUp ? 10 : -10), 0, 100);
                            isMuted = false;
                            applyVolume();
                            output.WriteLine($"Volume {volumePercent}%");
                            break;

                        case PlayerKey.Quit:
                            window.Close();
                            break;
                    }
                };

                // A capture failure is reported and closes the window, which ends RunUntilClosed
                // and unwinds the cleanup below.
                capture.Stopped += failure =>
                {
                    error.WriteLine("sydalix: " + CaptureErrors.Describe(failure, video.Name));
                    window.Close();
                };

                var audioDescription = audio is null ? "no audio" : $"audio from {audio.InputName}";
                output.WriteLine($"Showing {video.Name} · {capture.Mode.Summary}, {audioDescription}");
                window.SetTitle($"{video.Name} · {capture.Mode.Summary}");

                // Handlers are attached before capture and audio start. Full screen is applied
                // only after both are running.
                capture.Start();
                audio?.Start();

                if (options.StartsInFullScreen)
                {
                    window.ToggleFullScreen();
                }

                // Blocks until the window is closed by a key, a capture failure or the user.
                window.RunUntilClosed();
            }
            finally
            {
                audio?.Dispose();
            }
        }

        return 0;
    }

    public static async Task<int> MeasureAsync(RunOptions options, TextWriter output, TextWriter error)
    {
        ArgumentNullException.ThrowIfNull(options);
        ArgumentNullException.ThrowIfNull(output);
        ArgumentNullException.ThrowIfNull(error);

        var (video, audioInput) = await SelectDevicesAsync(options, error);
        if (video is null)
        {
            return ExitFailure;
        }

        const int Seconds = 5;
        output.WriteLine($"Measuring {video.Name} for {Seconds} seconds…");

        // The presenter is never attached to a window here, so frames are captured and timed
        // without being shown.
        using var presenter = new VideoPresenter();

        VideoCapture capture;
        try
        {
            capture = new VideoCapture(video, options.Mode, presenter);
        }
        catch (Exception exception) when (
            exception is COMException or UnauthorizedAccessException or InvalidOperationException)
        {
            error.WriteLine("sydalix: " + CaptureErrors.Describe(exception, video.Name));
            return ExitFailure;
        }

        // The frame callback, the packet callback and the final report all take this lock. The
        // lists are therefore never read while a callback is adding to them.
        var gate = new Lock();
        var videoLatencies = new List<double>();
        var intervals = new List<double>();
        var audioLatencies = new List<double>();
        // Capture time of the previous measured frame, in 100 ns units. It stays null until the
        // first frame after warm-up, so that frame adds a latency but no interval.
        long? lastCapture = null;

        // Discard the first half-second. The start-up transient — the first frames and the
        // audio client being brought up — inflates the percentiles of a five-second run.
        var warmUpEnd = Clock.Now100ns() + 5_000_000L;

        using (capture)
        {
            capture.FrameArrived += timing =>
            {
                // Frames that arrive during warm-up leave lastCapture untouched, so the first
                // interval is measured between two post-warm-up frames.
                if (Clock.Now100ns() < warmUpEnd)
                {
                    return;
                }

                lock (gate)
                {
                    videoLatencies.Add(timing.CaptureToAppMilliseconds);

                    if (lastCapture is { } previous)
                    {
                        // Divides by 10,000 to turn 100 ns units into milliseconds. For example,
                        // captures at 1,000,000 and 1,333,333 give 33.3 ms.
                        intervals.Add((timing.CaptureTime100ns - previous) / 10_000d);
                    }

                    lastCapture = timing.CaptureTime100ns;
                }
            };

            // The using releases audio at the end of the block, before the capture.
            using var audio = StartAudio(audioInput, video, options, error);

            if (audio is not null)
            {
                // Audio still flows and is timed but plays at zero volume.
                audio.Volume = 0f;
                audio.PacketArrived += latency =>
                {
                    if (Clock.Now100ns() >= warmUpEnd)
                    {
                        lock (gate)
                        {
                            audioLatencies.Add(latency);
                        }
                    }
                };
            }

            capture.Start();
            audio?.Start();

            // The wait includes the half-second warm-up, so samples cover roughly the last 4.5
            // seconds.
            await Task.Delay(TimeSpan.FromSeconds(Seconds));

            lock (gate)
            {
                // Reports while holding the lock, so callbacks that arrive late wait instead of
                // changing the lists mid-report.
                Report(output, video, capture.Mode, videoLatencies, intervals, audio, audioLatencies);
            }
        }

        return 0;
    }

    private static void Report(
        TextWriter output,
        DeviceInfo video,
        VideoMode mode,
        List<double> videoLatencies,
        List<double> intervals,
        AudioPassthrough? audio,
        List<double> audioLatencies)
    {
        // The median interval gives the delivered rate. For example, 33.3 ms gives 30.0 fps, and
        // with no intervals both values are 0.
        var interval = LatencyAdvice.Percentile(intervals, 0.5) ?? 0;
        var delivered = interval > 0 ? 1000 / interval : 0;

        output.WriteLine();
        output.WriteLine($"Video    {video.Name} · {mode.Width}×{mode.Height} · {EncodingName(mode.Encoding)}");
        output.WriteLine($"         device set to {Format(mode.MaxFrameRate)} fps, delivered {Format(delivered)} fps ({videoLatencies.Count} frames)");
        output.WriteLine("         frame interval  " + Spread(intervals));
        output.WriteLine("         capture → app   " + Spread(videoLatencies));

        if (audio is null)
        {
            output.WriteLine("Audio    not measured (no audio input selected)");
        }
        else
        {
            output.WriteLine($"Audio    {audio.InputName}");
            output.WriteLine("         capture → app   " + Spread(audioLatencies));
        }

        // Output device details come only from the audio path, so without audio they are reported
        // as unknown.
        output.WriteLine(audio is null
            ? "Output   unknown"
            : $"Output   {audio.OutputName} · reports {Format(audio.OutputLatencyMilliseconds)} ms");

        // Null when the current display settings can't be read, which prints "unknown" and passes
        // null to the advice.
        var refreshRate = DisplayRefreshRate();
        output.WriteLine($"Display  {(refreshRate is { } rate ? Format(rate) + " Hz" : "unknown")}");

        // An empty suggestion list prints the all-fastest message instead of a heading.
        var suggestions = LatencyAdvice.Advice(new LatencyFacts(
            mode.MaxFrameRate,
            delivered,
            refreshRate,
            audio?.OutputLatencyMilliseconds,
            audio?.IsOutputBluetooth ?? false));

        output.WriteLine();
        output.WriteLine(suggestions.Count == 0
            ? "Everything sydalix controls is at its fastest setting."
            : "To lower latency:");

        foreach (var suggestion in suggestions)
        {
            output.WriteLine("  • " + suggestion);
        }
    }

    /// <summary>
    /// Returns (null, null) when no video device matches. When audio is disabled or nothing matches
    /// in time, it returns the video device with a null audio input.
    /// </summary>
    private static async Task<(DeviceInfo? Video, DeviceInfo? Audio)> SelectDevicesAsync(
        RunOptions options, TextWriter error)
    {
        var videos = await DeviceCatalog.VideoDevicesAsync();
        var video = DeviceSelection.SelectVideoDevice(videos, options.VideoQuery);
        if (video is null)
        {
            error.WriteLine("sydalix: no capture device found. Run 'sydalix --list' to see detected devices.");
            return (null, null);
        }

        if (!options.IsAudioEnabled)
        {
            return (video, null);
        }

        // The audio input can arrive a moment after the video source, so allow it to
        // register rather than settle for the "no sound" fallback on the first look.
        var deadline = DateTime.UtcNow.AddSeconds(1);
        // A do-while always makes at least one attempt. It retries every 50 ms, about 20 times,
        // until the one-second deadline, which is checked only after each delay.
        do
        {
            var audioInputs = await DeviceCatalog.AudioInputsAsync(videos);
            var matched = DeviceSelection.SelectAudioDevice(audioInputs, video, options.AudioQuery);

            if (matched is not null)
            {
                return (video, matched);
            }

            await Task.Delay(50);
        }
        while (DateTime.UtcNow < deadline);

        error.WriteLine($"sydalix: no audio input matched {video.Name}; playing without sound. Run 'sydalix --list' and pass '--audio <name>'.");
        return (video, null);
    }

    /// <summary>
    /// Returns null when there is no input, when audio is disabled, or when construction fails with
    /// a COM or access error. In the failure case the reason is written to the error writer.
    /// </summary>
    private static AudioPassthrough? StartAudio(
        DeviceInfo? audioInput, DeviceInfo video, RunOptions options, TextWriter error)
    {
        if (audioInput is null || !options.IsAudioEnabled)
        {
            return null;
        }

        try
        {
            return new AudioPassthrough(audioInput.UniqueId, video.UniqueId);
        }
        catch (Exception exception) when (
            exception is COMException or UnauthorizedAccessException)
        {
            error.WriteLine("sydalix: no sound: " + CaptureErrors.Describe(exception, audioInput.Name));
            return null;
        }
    }

    private static unsafe double? DisplayRefreshRate()
    {
        // dmSize must be set to the structure size before the call.
        DEVMODEW mode = new() { dmSize = (ushort)sizeof(DEVMODEW) };

        // A null device name queries the display the calling thread runs on, and
        // ENUM_CURRENT_SETTINGS asks for its active mode.
        if (!PInvoke.EnumDisplaySettings(
            null, ENUM_DISPLAY_SETTINGS_MODE.ENUM_CURRENT_SETTINGS, ref mode))
        {
            return null;
        }

        return mode.dmDisplayFrequency;
    }

    /// <summary>
    /// Returns "no samples" for an empty list. Otherwise p95 and worst (percentile 1) fall back to
    /// the median if they yield null.
    /// </summary>
    private static string Spread(List<double> milliseconds)
    {
        var median = LatencyAdvice.Percentile(milliseconds, 0.5);
        if (median is null)
        {
            return "no samples";
        }

        var p95 = LatencyAdvice.Percentile(milliseconds, 0.95) ?? median.Value;
        var worst = LatencyAdvice.Percentile(milliseconds, 1) ?? median.Value;

        return $"median {Format(median.Value)} ms · p95 {Format(p95)} ms · worst {Format(worst)} ms";
    }

    /// <summary>
    /// Always one decimal with a dot, whatever the machine's culture. For example, 29.97 becomes
    /// "30.0".
    /// </summary>
    private static string Format(double value) =>
        value.ToString("F1", System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>
    /// An enum value outside the three listed cases throws.
    /// </summary>
    private static string EncodingName(FrameEncoding encoding) => encoding switch
    {
        FrameEncoding.Native => "uncompressed (native)",
        FrameEncoding.Converted => "uncompressed, converted by Windows",
        FrameEncoding.Compressed => "compressed (decoded by Windows)",
        _ => throw new ArgumentOutOfRangeException(nameof(encoding), encoding, "Unhandled encoding"),
    };

    private static string TransportName(DeviceTransport transport) => transport switch
    {
        DeviceTransport.BuiltIn => "builtIn",
        DeviceTransport.Usb => "usb",
        DeviceTransport.Virtual => "virtual",
        DeviceTransport.Wireless => "wireless",
        DeviceTransport.Other => "other",
        _ => throw new ArgumentOutOfRangeException(nameof(transport), transport, "Unhandled transport"),
    };
}
