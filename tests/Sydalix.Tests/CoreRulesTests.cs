/*
 * Checks Core's decision rules directly: CommandParser turning arguments into a Command,
 * ModeChoice keys, VideoModes ranking, DeviceSelection defaults, LatencyAdvice issues, text and
 * percentiles, AudioDriftController steering and the card audio quirk. VideoMode and DeviceInfo
 * fixtures are shared static fields; each test builds the rest itself.
 */
using Sydalix.Core.Audio;
using Sydalix.Core.CommandLine;
using Sydalix.Core.Measurement;
using Sydalix.Core.Selection;

namespace Sydalix.Tests;

/// <summary>The Core rules that the program's jobs (command line, list, play, measure) rest on.</summary>
public class CoreRulesTests
{
    [Fact]
    public void Parse_reads_every_run_option()
    {
        // The later -v 0 overrides -v 30, -f sets full screen, --mode accepts the × sign, and
        // --measure makes the whole line a Measure command.
        var command = CommandParser.Parse(["-d", "Card", "-a", "Mic", "-v", "30", "-f", "--mode", "1920×1080@60", "--measure", "-v", "0"]);

        var options = Assert.IsType<Command.Measure>(command).Options;
        Assert.Equal(new RunOptions
        {
            VideoQuery = "Card",
            AudioQuery = "Mic",
            VolumePercent = 0,
            StartsInFullScreen = true,
            Mode = new ModeChoice(1920, 1080, 60),
        }, options);
        Assert.Equal(new Command.Run(new RunOptions { IsAudioEnabled = false }), CommandParser.Parse(["--no-audio"]));
        // -h wins over an unknown option instead of failing on it.
        Assert.IsType<Command.ShowHelp>(CommandParser.Parse(["-h", "--bogus"]));
        Assert.IsType<Command.ListDevices>(CommandParser.Parse(["--list"]));
        Assert.IsType<Command.ShowVersion>(CommandParser.Parse(["--version"]));
    }

    // ProgramTests runs the other wrong command lines through the program.
    [Theory]
    [InlineData("--audio needs a value", "--audio", "--no-audio")]
    [InlineData("-v needs a value", "-v", "-5")]
    [InlineData("--audio and --no-audio cannot be combined", "--no-audio", "-a", "x")]
    public void Parse_refuses_a_wrong_command_line(string message, params string[] arguments) =>
        Assert.Equal(message, Assert.Throws<OptionsException>(() => CommandParser.Parse(arguments)).Message);

    /// <summary>
    /// Refused, each giving null: a zero rate, a second @ or x, a sign, and a width that overflows
    /// a long.
    /// </summary>
    [Theory]
    [InlineData("1920x1080@60", 1920L, 1080L, 60L)]
    [InlineData("1920x1080@0", null, null, null)]
    [InlineData("1920x1080@60@1", null, null, null)]
    [InlineData("1920x1080x2@60", null, null, null)]
    [InlineData("1920x+1080@60", null, null, null)]
    [InlineData("99999999999999999999x1@1", null, null, null)]
    public void FromKey_parses_only_whole_positive_fields(string key, long? width, long? height, long? rate) =>
        Assert.Equal(width is null ? null : new ModeChoice(width.Value, height!.Value, rate!.Value), ModeChoice.FromKey(key));

    private static readonly VideoMode Mjpg1080p30 = new(1920, 1080, 30, FrameEncoding.Compressed);
    private static readonly VideoMode Mjpg720p60 = new(1280, 720, 60, FrameEncoding.Compressed);
    private static readonly VideoMode Yuy2720p60 = new(1280, 720, 59.94, FrameEncoding.Native);
    private static readonly VideoMode Yuy2Still = new(640, 480, 0.5, FrameEncoding.Native);

    [Fact]
    public void Modes_rank_smoothness_then_area_and_list_each_choice_once()
    {
        VideoMode[] modes = [Mjpg1080p30, Mjpg720p60, Yuy2720p60, Yuy2Still];

        // Index 1 wins because 60 fps beats the YUY2 mode's 59.94, although YUY2 is the higher
        // encoding.
        Assert.Equal(1, VideoModes.BestModeIndex(modes));
        Assert.Null(VideoModes.BestModeIndex([]));
        // 59.94 fps keys as @60, so the two 720p modes are one choice, and the 0.5 fps mode is not
        // offered.
        Assert.Equal(["1920x1080@30", "1280x720@60"], VideoModes.PickableModes(modes).Select(mode => mode.Key));
        // The same choice in two encodings takes the higher encoding; a missing choice takes the best.
        Assert.Equal(2, VideoModes.ModeIndex(modes, new ModeChoice(1280, 720, 60)));
        Assert.Equal(0, VideoModes.ModeIndex(modes, new ModeChoice(1920, 1080, 30)));
        Assert.Equal(1, VideoModes.ModeIndex(modes, new ModeChoice(3840, 2160, 60)));
        // Summary rounds 59.94 to 60 and writes × where keys write x.
        Assert.Equal("1280×720 · 60 fps", Yuy2720p60.Summary);
    }

    private static readonly DeviceInfo Webcam = new(@"\\?\usb#vid_046d#cam", "HD Webcam", "{00000000-0000-0000-ffff-ffffffffffff}", DeviceTransport.BuiltIn);
    private static readonly DeviceInfo Card = new(@"\\?\usb#vid_534d&pid_2109#card", "USB Video", "{aa}", DeviceTransport.Usb);
    private static readonly DeviceInfo CardAudio = new("{0.0.1.00000000}.{1}", "Digital Audio Interface (USB Video)", "{aa}", DeviceTransport.Usb);
    private static readonly DeviceInfo Microphone = new("{0.0.1.00000000}.{2}", "Microphone Array", "", DeviceTransport.Other);

    [Fact]
    public void Select_picks_by_id_or_name_and_defaults_to_the_usb_card_and_its_audio()
    {
        DeviceInfo[] videos = [Webcam, Card];
        // No query picks the Usb transport device; a query matches part of a name regardless of
        // case, or a UniqueId, and a query that matches nothing gives null, not the default.
        Assert.Same(Card, DeviceSelection.SelectVideoDevice(videos, null));
        Assert.Same(Webcam, DeviceSelection.SelectVideoDevice(videos, "webcam"));
        Assert.Same(Card, DeviceSelection.SelectVideoDevice(videos, Card.UniqueId));
        Assert.Null(DeviceSelection.SelectVideoDevice(videos, "elgato"));
        Assert.Null(DeviceSelection.SelectVideoDevice([Webcam], null));

        DeviceInfo[] inputs = [Microphone, CardAudio];
        // The default input is the one whose third field equals the card's; an audio query
        // overrides that pairing.
        Assert.Same(CardAudio, DeviceSelection.SelectAudioDevice(inputs, Card, null));
        Assert.Same(Microphone, DeviceSelection.SelectAudioDevice(inputs, Card, "array"));
        // The webcam's value matches no input, and blanking its ModelId does not pair it with the
        // microphone, whose third field is blank too.
        Assert.Null(DeviceSelection.SelectAudioDevice(inputs, Webcam, null));
        Assert.Null(DeviceSelection.SelectAudioDevice([Microphone], Webcam with { ModelId = "" }, null));
    }

    [Fact]
    public void Advice_names_each_issue_in_order()
    {
        // 59.9 fps delivered against 60, and 119.88 Hz against 59.9 fps, are close enough to raise
        // nothing, and a 40 ms output is not flagged.
        Assert.Empty(LatencyAdvice.Issues(new LatencyFacts(60, 59.9, 119.88, 40, false)));
        // Issues come as frame rate, Bluetooth, refresh: 30 of 60 fps delivered, Bluetooth output,
        // and 144 Hz not a multiple of 30; the 200 ms output raises no separate issue here.
        Assert.Equal(
        [
            new LatencyIssue.LowFrameRate(30, 60),
            new LatencyIssue.BluetoothOutput(),
            new LatencyIssue.UnevenRefresh(144, 30),
        ], LatencyAdvice.Issues(new LatencyFacts(60, 30, 144, 200, true)));
        Assert.Equal(
            ["The playback device adds 41 ms. Wired headphones or the PC speakers are faster."],
            LatencyAdvice.Advice(new LatencyFacts(60, 60, 30, 40.6, false)).Take(1));
        Assert.Equal([new LatencyIssue.UnevenRefresh(30, 60)], LatencyAdvice.Issues(new LatencyFacts(60, 60, 30, null, false)));
        // Zero frame rates raise nothing, not even a refresh issue.
        Assert.Empty(LatencyAdvice.Issues(new LatencyFacts(0, 0, 144, null, false)));
        Assert.Equal(
            ["The display runs at 60 Hz, not a multiple of 50 fps, so frames are shown for uneven times. A refresh rate of 50 or 100 Hz gives even motion."],
            LatencyAdvice.Advice(new LatencyFacts(50, 50, 60, null, false)));
    }

    [Fact]
    public void Percentile_picks_an_observed_sample()
    {
        double[] samples = [5, 1, 4, 2, 3];
        // Sorted the samples are 1 to 5: the median is 3, p95 is the largest, a negative fraction
        // gives the smallest, and no samples give null.
        Assert.Equal(3, LatencyAdvice.Percentile(samples, 0.5));
        Assert.Equal(5, LatencyAdvice.Percentile(samples, 0.95));
        Assert.Equal(1, LatencyAdvice.Percentile(samples, -1));
        Assert.Null(LatencyAdvice.Percentile([], 0.5));
    }

    [Fact]
    public void Drift_controller_steers_the_rate_and_restarts_at_the_edges()
    {
        var controller = new AudioDriftController(48_000, 20, 100);
        // At 48 kHz the 20 ms target and 100 ms cap are 960 and 4800 frames: one frame past the
        // cap drops to the target, an empty queue refills to it, and exactly the target plays at
        // rate 1.
        Assert.Equal(new DriftAction.DropTo(960), controller.Update(4801, 0.01));
        Assert.Equal(new DriftAction.Refill(960), controller.Update(0, 0.01));
        Assert.Equal(new DriftAction.Play(1), controller.Update(960, 0.01));

        // A full second at the cap steers to 1.001, a 0.1 % speed-up; a fresh controller 950
        // frames short after 0.1 s slows, but by no more than 0.1 %.
        var fast = Assert.IsType<DriftAction.Play>(controller.Update(4800, 1)).InputFramesPerOutputFrame;
        Assert.Equal(1.001, fast, 9);
        var fresh = new AudioDriftController(48_000, 20, 100);
        var slow = Assert.IsType<DriftAction.Play>(fresh.Update(10, 0.1)).InputFramesPerOutputFrame;
        Assert.InRange(slow, 0.999, 1 - 1e-9);
        // The cap must exceed the target, and a negative queue depth is refused.
        Assert.Throws<ArgumentOutOfRangeException>(() => new AudioDriftController(48_000, 20, 20));
        Assert.Throws<ArgumentOutOfRangeException>(() => fresh.Update(-1, 0));
    }

    [Fact]
    public void Ms2109_quirk_is_detected_and_mended()
    {
        // 96 kHz mono from this vendor and product is the quirk; the same chip at 48 kHz stereo,
        // or product 2110, is not.
        Assert.Equal(CardAudioQuirk.Ms2109InterleavedStereo, CardAudioQuirks.Detect(0x534D, 0x2109, 96_000, 1));
        Assert.Null(CardAudioQuirks.Detect(0x534D, 0x2109, 48_000, 2));
        Assert.Null(CardAudioQuirks.Detect(0x534D, 0x2110, 96_000, 1));

        short[] stereo = new short[8];
        // Seven samples give three swapped pairs, the seventh is left out and the rest of the
        // buffer keeps its zeros; four samples need four slots, so three throws.
        Assert.Equal(3, CardAudioQuirks.ReadMs2109<short>([1, 2, 3, 4, 5, 6, 7], stereo));
        Assert.Equal([2, 1, 4, 3, 6, 5, 0, 0], stereo);
        Assert.Throws<ArgumentException>(() => CardAudioQuirks.ReadMs2109<short>([1, 2, 3, 4], new short[3]));
    }
}
