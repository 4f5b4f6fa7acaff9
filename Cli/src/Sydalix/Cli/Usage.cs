/*
 * Supplies the help text that the help command writes to standard output, as one compile-time
 * constant.
 */
namespace Sydalix.Cli;

internal static class Usage
{
    /// <summary>
    /// This is a raw string literal, so the indentation it shares with the closing quotes is
    /// removed from every line. The text therefore prints flush left, and the empty lines stay as
    /// paragraph breaks. Because it is const, its value is copied into each place that uses it at
    /// compile time. The em dash and arrows depend on the UTF-8 console encoding set at startup.
    /// </summary>
    public const string Text = """
        sydalix — watch and play a capture device (e.g. Nintendo Switch) in a window.

        USAGE
          sydalix [options]

        OPTIONS
          -d, --device <name>   Video device to use (name substring or unique ID).
                                Default: first USB capture device found.
          -a, --audio <name>    Audio input to play (name substring or unique ID).
                                Default: the audio input that belongs to the video device.
              --no-audio        Do not play audio.
          -v, --volume <0-100>  Start volume in percent. Default: 100.
          -f, --fullscreen      Start in full screen.
              --mode <WxH@fps>  Capture mode, e.g. 1280x720@60 (see --list).
                                Default: the smoothest mode the device offers.
          -l, --list            List video and audio devices, then exit.
              --measure         Measure the capture pipeline's latency for a few seconds, then exit.
          -h, --help            Show this help.
              --version         Show the version.

        KEYS (in the window)
          F, F11, Alt+Enter   Toggle full screen    Esc   Leave full screen
          M                   Mute / unmute         ↑ ↓   Volume up / down
          Q, Ctrl+Q           Quit

        Plug and play: start sydalix before or after connecting the device;
        it attaches automatically and re-attaches if the cable is unplugged.
        """;
}
