/*
 * Runs the built program as a child process and checks its exit code, standard output and standard
 * error for help, version and bad command lines. Run is the shared helper: it passes the
 * arguments, optionally sets the device list through the environment, feeds standard input and
 * waits for exit.
 */
using System.Diagnostics;

namespace Sydalix.Tests;

/// <summary>The program as it starts: sydalix.dll run by dotnet, as the README's start command does.</summary>
public class ProgramTests
{
    internal static (int Exit, string Output, string Error) Run(string input, string? devices, params string[] arguments)
    {
        var start = new ProcessStartInfo("dotnet")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "sydalix.dll"));
        foreach (var argument in arguments)
        {
            start.ArgumentList.Add(argument);
        }

        if (devices is not null)
        {
            start.Environment["SYDALIX_DEVICES"] = devices;
        }

        using var process = Process.Start(start)!;
        // Both output streams start reading asynchronously before input is written, so a child
        // that fills one pipe buffer cannot block while the test waits on the other stream.
        var output = process.StandardOutput.ReadToEndAsync();
        var error = process.StandardError.ReadToEndAsync();
        process.StandardInput.Write(input);
        // Closing input gives the child end of stream, so it does not wait for more.
        process.StandardInput.Close();
        // Gives up after 60 seconds so that a hung child fails the test instead of stalling it.
        Assert.True(process.WaitForExit(60_000), "sydalix did not exit");
        return (process.ExitCode, output.Result, error.Result);
    }

    [Theory]
    [InlineData("--help")]
    [InlineData("-h")]
    public void Help_prints_the_usage(string option)
    {
        var (exit, output, error) = Run("", null, option);

        Assert.Equal(0, exit);
        Assert.StartsWith("sydalix — watch and play a capture device", output);
        Assert.Contains("  -d, --device <name>", output);
        Assert.Empty(error);
    }

    [Fact]
    public void Version_prints_the_version()
    {
        Assert.Equal((0, "0.4.4\n", ""), Run("", null, "--version"));
    }

    [Theory]
    [InlineData("unknown option '--bogus'", "--bogus")]
    [InlineData("--volume must be a whole number from 0 to 100, got '150'", "--volume", "150")]
    [InlineData("--mode must look like 1920x1080@60, got '1280x720'", "--mode", "1280x720")]
    [InlineData("-d needs a value", "-d")]
    [InlineData("--audio and --no-audio cannot be combined", "--audio", "x", "--no-audio")]
    public void A_wrong_command_line_exits_64_with_the_help_hint(string message, params string[] arguments)
    {
        // Every bad command line must exit with 64, write nothing to standard output, and put the
        // message and then the help hint on standard error.
        Assert.Equal((64, "", $"sydalix: {message}\nRun 'sydalix --help' for usage.\n"), Run("", null, arguments));
    }
}
