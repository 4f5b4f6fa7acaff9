/*
 * Runs the whole player against JSON devices files: Devices writes one into a per-instance
 * temporary folder and points SYDALIX_DEVICES at it, Play feeds keys through Console.In and
 * captures the output and error writers, and tests assert exit codes, printed text and the swap
 * chain's last buffer size. The variable and Console.In are process-wide, so the collection turns
 * off parallel runs, and Dispose clears the variable and deletes the folder.
 */
using Sydalix.Core.CommandLine;
using Sydalix.Core.Selection;
using Sydalix.Windows.Playback;

namespace Sydalix.Tests;

/// <summary>Runs of the player on devices files that it writes (SYDALIX_DEVICES), one at a time.</summary>
[CollectionDefinition(nameof(PlayerTests), DisableParallelization = true)]
[Collection(nameof(PlayerTests))]
public sealed class PlayerTests : IDisposable
{
    /// <summary>
    /// The card's interface path; the same string is its id in the devices file and in the expected
    /// list output.
    /// </summary>
    private const string Card = @"\\?\usb#vid_534d&pid_2109&mi_00#7&1&0&0000#{e5323777-f976-4f5b-9b55-b94699c46e44}\global";
    private const string CardContainer = "{5a3e2b1f-7c41-5f0e-9a3b-1e2d3c4b5a69}";
    private readonly string folder = Directory.CreateTempSubdirectory("sydalix-tests").FullName;

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("SYDALIX_DEVICES", null);
        Directory.Delete(folder, true);
    }

    /// <summary>A devices file of one USB card and its audio input, plus whatever else is given.</summary>
    internal string Devices(string cardExtra = "", string moreVideo = "", string moreAudio = "", string output = "", string display = "")
    {
        // Named by the count of files already in the folder, so each call writes a new file and
        // earlier ones stay.
        var path = Path.Combine(folder, $"devices{Directory.GetFiles(folder).Length}.json");
        // Backslashes in the id are doubled for JSON; cardExtra goes before modes and must end
        // with a comma, while the other extras are spliced after the last entry or property and
        // must start with one.
        File.WriteAllText(path, $$"""
            {
              "video": [
                { "id": "{{Card.Replace(@"\", @"\\")}}", "name": "USB Video", "containerId": "{{CardContainer}}",
                  "instanceId": "USB\\VID_534D&PID_2109&MI_00\\7&1&0&0000", {{cardExtra}}
                  "modes": [ { "width": 1920, "height": 1080, "frameRate": 30, "subtype": "MJPG" },
                             { "width": 1280, "height": 720, "frameRate": 60, "subtype": "MJPG" },
                             { "width": 1280, "height": 720, "frameRate": 60, "subtype": "YUY2" },
                             { "width": 640, "height": 480, "frameRate": 0.5, "subtype": "YUY2" } ] }{{moreVideo}}
              ],
              "audioInputs": [
                { "id": "{0.0.1.00000000}.{8b0c7e65-3f2d-4c1a-9e4b-6d5f2a1c0b93}", "name": "Digital Audio Interface (USB Video)",
                  "containerId": "{{CardContainer}}", "rate": 96000, "channels": 1 }{{moreAudio}}
              ],
              "output": { "name": "Speakers", "rate": 48000, "channels": 2, "latencyMilliseconds": 10, "bluetooth": false {{output}} },
              "display": { "width": 1920, "height": 1080, "refreshRate": 60 {{display}} }
            }
            """);
        // The player reads whichever file this names, so the latest call decides the devices.
        Environment.SetEnvironmentVariable("SYDALIX_DEVICES", path);
        return path;
    }

    private static async Task<(int Exit, string Output, string Error)> Play(RunOptions options, string keys)
    {
        var (output, error) = (new StringWriter(), new StringWriter());
        // Keys come through standard input; ESC [ A and ESC [ B are the terminal's up and down
        // arrow sequences.
        Console.SetIn(new StringReader(keys));
        var exit = await Player.RunAsync(options, output, error);
        return (exit, output.ToString(), error.ToString());
    }

    [Fact]
    public async Task List_prints_each_enabled_device_with_transport_and_modes()
    {
        Devices(moreVideo: """
            , { "id": "webcam", "name": "Integrated Camera", "containerId": "{00000000-0000-0000-ffff-ffffffffffff}",
                "instanceId": "USB\\VID_04F2", "modes": [ { "width": 640, "height": 480, "frameRate": 30, "subtype": "YUY2" } ] }
            , { "id": "obs", "name": "OBS Virtual Camera", "instanceId": "ROOT\\IMAGE\\0000", "busy": true,
                "modes": [ { "width": 640, "height": 480, "frameRate": 30, "subtype": "NV12" } ] }
            , { "id": "front", "name": "Front Camera", "panel": "Front", "instanceId": "PCI\\X" }
            , { "id": "other", "name": "Bluetooth Camera", "instanceId": "BTHENUM\\X" }
            , { "id": "off", "name": "Disabled Camera", "enabled": false, "instanceId": "USB\\X" }
            """, moreAudio: """
            , { "id": "{0.0.1.00000000}.{3e9f1d2c-6a7b-4c8d-9e0f-1a2b3c4d5e6f}", "name": "Headset", "rate": 48000, "channels": 1 }
            """);
        var output = new StringWriter();

        Assert.Equal(0, await Player.ListAsync(output));

        // Only the card's distinct pickable modes are listed, the virtual camera gets no modes
        // line despite its NV12 mode, a busy device is still listed and a disabled one is not; the
        // front-panel camera shows as builtIn, the BTHENUM one as other, and audio sharing the
        // card's container as usb.
        Assert.Equal($"""
            Video devices:
              USB Video  [usb]  id: {Card}
                modes: 1920x1080@30, 1280x720@60
              Integrated Camera  [builtIn]  id: webcam
                modes: 640x480@30
              OBS Virtual Camera  [virtual]  id: obs
              Front Camera  [builtIn]  id: front
              Bluetooth Camera  [other]  id: other

            Audio inputs:
              Digital Audio Interface (USB Video)  [usb]  id: {"{0.0.1.00000000}.{8b0c7e65-3f2d-4c1a-9e4b-6d5f2a1c0b93}"}
              Headset  [other]  id: {"{0.0.1.00000000}.{3e9f1d2c-6a7b-4c8d-9e0f-1a2b3c4d5e6f}"}

            """, output.ToString().ReplaceLineEndings("\n"));

        // An empty object is read as no devices, and both headings are still printed.
        File.WriteAllText(Path.Combine(folder, "none.json"), "{}");
        Environment.SetEnvironmentVariable("SYDALIX_DEVICES", Path.Combine(folder, "none.json"));
        output = new StringWriter();
        await Player.ListAsync(output);
        Assert.Equal("Video devices:\n  (none)\n\nAudio inputs:\n  (none)\n", output.ToString().ReplaceLineEndings("\n"));
    }

    [Fact]
    public async Task Play_shows_the_card_and_answers_the_keys()
    {
        Devices();

        // The second m unmutes and prints the volume; up raises it by 10 points and each down
        // lowers it by 10.
        var (exit, output, error) = await Play(new RunOptions { VolumePercent = 30 }, "m\nm\n\u001b[A\n\u001b[B\n\u001b[B\n\u001b[B\nq");

        Assert.Equal((0, ""), (exit, error));
        // The default is the 60 fps 720p mode, and the card's own audio input is paired with it by
        // container id.
        Assert.Equal("""
            Showing USB Video · 1280×720 · 60 fps, audio from Digital Audio Interface (USB Video)
            Muted
            Volume 30%
            Volume 40%
            Volume 30%
            Volume 20%
            Volume 10%

            """, output.ReplaceLineEndings("\n"));
    }

    [Fact]
    public async Task Full_screen_sizes_the_picture_to_the_monitor_and_back()
    {
        Devices();

        Assert.Equal(0, (await Play(new RunOptions { StartsInFullScreen = true, IsAudioEnabled = false }, "q")).Exit);
        // Starting in full screen sizes the swap chain to the display in the file, 1920×1080.
        Assert.Equal((1920u, 1080u), StandIn.SwapChain.LatestBufferSize);

        Assert.Equal(0, (await Play(new RunOptions { IsAudioEnabled = false }, "f\n\u001b\nq")).Exit);
        // Leaving full screen with ESC brings the buffer back to the 1280×720 mode's size.
        Assert.Equal((1280u, 720u), StandIn.SwapChain.LatestBufferSize);
    }

    [Fact]
    public async Task Play_picks_devices_and_modes_as_asked()
    {
        Devices(moreVideo: """
            , { "id": "webcam", "name": "Integrated Camera", "containerId": "{00000000-0000-0000-ffff-ffffffffffff}",
                "modes": [ { "width": 640, "height": 480, "frameRate": 30, "subtype": "YUY2" } ] }
            """, moreAudio: """
            , { "id": "{0.0.1.00000000}.{3e9f1d2c-6a7b-4c8d-9e0f-1a2b3c4d5e6f}", "name": "Microphone Array", "rate": 48000, "channels": 2 }
            """);

        Assert.StartsWith("Showing USB Video · 1920×1080 · 30 fps, no audio\n",
            (await Play(new RunOptions { Mode = new ModeChoice(1920, 1080, 30), IsAudioEnabled = false }, "q")).Output);
        // A mode the card lacks falls back to the best one instead of failing.
        Assert.StartsWith("Showing USB Video · 1280×720 · 60 fps, audio from Digital Audio Interface (USB Video)\n",
            (await Play(new RunOptions { Mode = new ModeChoice(3840, 2160, 60) }, "q")).Output);
        // Both queries match part of a name, regardless of case.
        Assert.StartsWith("Showing Integrated Camera · 640×480 · 30 fps, audio from Microphone Array\n",
            (await Play(new RunOptions { VideoQuery = "webcam", AudioQuery = "array" }, "q")).Output);

        var (exit, output, error) = await Play(new RunOptions { VideoQuery = "Integrated" }, "q");
        // No input pairs with the webcam, so the run goes on without sound, warns on the error
        // writer and still exits 0.
        Assert.Equal((0, "sydalix: no audio input matched Integrated Camera; playing without sound. Run 'sydalix --list' and pass '--audio <name>'.\n"),
            (exit, error.ReplaceLineEndings("\n")));
        Assert.EndsWith(", no audio\n", output.ReplaceLineEndings("\n"));
    }

    [Fact]
    public async Task Play_ends_with_a_readable_message_when_the_device_fails()
    {
        Devices();
        // A query that matches nothing ends with exit code 1 and nothing on the output.
        Assert.Equal((1, "", "sydalix: no capture device found. Run 'sydalix --list' to see detected devices.\n"),
            await Play(new RunOptions { VideoQuery = "elgato" }, "q"));

        Devices(cardExtra: "\"busy\": true,");
        // Each Devices call writes a fresh file and repoints the variable; here the busy card
        // fails the run.
        Assert.Equal((1, "", "sydalix: USB Video is open in another app (OBS, Discord, Camera). Close it and start sydalix again.\n"),
            await Play(new RunOptions(), "q"));

        // No q: the unplug alone ends the run.
        Devices(cardExtra: "\"unplugAfterSeconds\": 0.3,");
        var (exit, output, error) = await Play(new RunOptions { IsAudioEnabled = false }, "");
        // Exit 0 although the card went away; the notice goes to the error writer.
        Assert.Equal((0, "sydalix: USB Video was disconnected.\n"), (exit, error.ReplaceLineEndings("\n")));
        Assert.StartsWith("Showing USB Video", output);
    }

    [Fact]
    public async Task Measure_reports_the_pipeline_and_the_advice()
    {
        // Bluetooth output and a 144 Hz display are spliced in to raise the two advice lines at
        // the end.
        Devices(output: ", \"bluetooth\": true", display: ", \"refreshRate\": 144");
        var output = new StringWriter();

        Assert.Equal(0, await Player.MeasureAsync(new RunOptions(), output, new StringWriter()));

        var lines = output.ToString().ReplaceLineEndings("\n").Split('\n');
        Assert.Equal("Measuring USB Video for 5 seconds…", lines[0]);
        // The measured mode is reported as uncompressed (native), the 720p YUY2 one.
        Assert.Equal("Video    USB Video · 1280×720 · uncompressed (native)", lines[2]);
        // Frame counts and capture delays vary with timing, so only their form is matched; 16.7 ms
        // is 1000 / 60.
        Assert.Matches(@"^         device set to 60\.0 fps, delivered 60\.0 fps \(2\d\d frames\)$", lines[3]);
        Assert.Equal("         frame interval  median 16.7 ms · p95 16.7 ms · worst 16.7 ms", lines[4]);
        Assert.Matches(@"^         capture → app   median \d+\.\d ms", lines[5]);
        Assert.Equal("Audio    Digital Audio Interface (USB Video)", lines[6]);
        Assert.Matches(@"^         capture → app   median \d+\.\d ms", lines[7]);
        Assert.Equal("Output   Speakers · reports 10.0 ms", lines[8]);
        Assert.Equal("Display  144.0 Hz", lines[9]);
        // Neither a low frame rate nor the 10 ms speakers raise a line, and splitting after the
        // final newline leaves the empty last element.
        Assert.Equal(
        [
            "To lower latency:",
            "  • Sound plays over Bluetooth, which adds 100–300 ms. Use the PC speakers or wired headphones for games.",
            "  • The display runs at 144 Hz, not a multiple of 60 fps, so frames are shown for uneven times. A refresh rate of 60 or 120 Hz gives even motion.",
            "",
        ], lines[11..]);
    }
}
