/*
 * Turns command-line arguments into a Command: Parse walks one enumerator, and the Require helpers
 * advance that same enumerator to take each option's value. Flags build up an immutable
 * RunOptions, copied with each change. Help, version and list return at once, and anything
 * unrecognised throws OptionsException. After the loop, a --measure flag given anywhere picks
 * Measure over Run.
 */
using Sydalix.Core.Launcher;
using Sydalix.Core.Selection;

namespace Sydalix.Core.CommandLine;

/// <summary>What sydalix was asked to do.</summary>
public sealed record RunOptions
{
  public string? VideoQuery { get; init; }

  public string? AudioQuery { get; init; }

  public bool IsAudioEnabled { get; init; } = true;

  public long VolumePercent { get; init; } = 100;

  public bool StartsInFullScreen { get; init; }

  public ModeChoice? Mode { get; init; }
}

public abstract record Command
{
  /// <summary>
  /// The private constructor limits Command to the nested records declared here.
  /// </summary>
  private Command()
  {
  }

  public sealed record Run(RunOptions Options) : Command;

  public sealed record Measure(RunOptions Options) : Command;

  public sealed record ListDevices : Command;

  public sealed record ShowHelp : Command;
  public sealed record ShowVersion : Command;
}

public sealed class OptionsException : Exception
{
  public OptionsException(string message) : base(message)
  {
  }

  public OptionsException()
  {
  }

  public OptionsException(string message, Exception innerException) : base(message, innerException)
  {
  }
}

public static class CommandParser
{
  /// <summary>Every unknown option is an error, so a typo stays one.</summary>
  /// <exception cref="OptionsException">Names the flag, and the value it refused.</exception>
  public static Command Parse(IEnumerable<string> arguments)
  {
    ArgumentNullException.ThrowIfNull(arguments);

    var options = new RunOptions();
    bool measure = false;
    using var remaining = arguments.GetEnumerator();

    while (remaining.MoveNext())
    {
      string argument = remaining.Current;
      // A repeated flag overwrites its earlier value, since each case replaces the record.
      switch (argument)
      {
        // Returns before later arguments are read, so "--help --bogus" shows help rather than
        // failing.
        case "-h" or "--help":
          return new Command.ShowHelp();
        case "--version":
          return new Command.ShowVersion();
        case "-l" or "--list":
          return new Command.ListDevices();
        case "-d" or "--device":
          options = options with { VideoQuery = RequireValue(argument, remaining) };
          break;
        case "-a" or "--audio":
          options = options with { AudioQuery = RequireValue(argument, remaining) };
          break;
        case "--no-audio":
          options = options with { IsAudioEnabled = false };
          break;
        case "--measure":
          measure = true;
          break;
        case "-f" or "--fullscreen":
          options = options with { StartsInFullScreen = true };
          break;
        case "-v" or "--volume":
          options = options with { VolumePercent = RequireVolumePercent(argument, remaining) };
          break;
        case "--mode":
          options = options with { Mode = RequireMode(argument, remaining) };
          break;
        default:
          throw new OptionsException($"unknown option '{argument}'");
      }
    }

    // Checked after the loop so the conflict is caught in either argument order.
    if (!options.IsAudioEnabled && options.AudioQuery is not null)
    {
      throw new OptionsException("--audio and --no-audio cannot be combined");
    }

    return measure ? new Command.Measure(options) : new Command.Run(options);
  }

  private static string RequireValue(string option, IEnumerator<string> remaining)
  {
    // A missing, empty or dash-led next argument counts as no value, so "-d --fullscreen" fails
    // instead of taking the flag as a device query; a value beginning with '-' is never accepted.
    if (!remaining.MoveNext() || remaining.Current.Length == 0 || remaining.Current.StartsWith('-'))
    {
      throw new OptionsException($"{option} needs a value");
    }

    return remaining.Current;
  }

  private static long RequireVolumePercent(string option, IEnumerator<string> remaining)
  {
    string text = RequireValue(option, remaining);
    // Accepts only a parsed number no greater than 100; "150", or text that WholeNumber does not
    // parse, falls through to the error.
    if (Numbers.WholeNumber(text) is { } taken and <= 100)
    {
      return taken;
    }

    throw new OptionsException($"{option} must be a whole number from 0 to 100, got '{text}'");
  }

  private static ModeChoice RequireMode(string option, IEnumerator<string> remaining)
  {
    string text = RequireValue(option, remaining);
    // Lower-cases the text and swaps the multiplication sign for x, so "1920×1080@60" and
    // "1920X1080@60" both reach FromKey as "1920x1080@60"; a null lookup becomes the error.
    return ModeChoice.FromKey(text.ToLowerInvariant().Replace('×', 'x'))
      ?? throw new OptionsException($"{option} must look like 1920x1080@60, got '{text}'");
  }
}
