/*
 * Turns the arguments into a Command. A parse failure prints its message and a usage hint to
 * standard error and exits with 64. Otherwise help or version is printed, or the awaited Player
 * result becomes the process exit code.
 */
using Sydalix.Cli;
using Sydalix.Core.CommandLine;
using Sydalix.Windows.Playback;

// Set before any output so that the em dash and the arrow characters in the help text are written
// correctly.
Console.OutputEncoding = System.Text.Encoding.UTF8;

Command command;
try
{
    command = CommandParser.Parse(args);
}
catch (OptionsException error)
{
    Console.Error.WriteLine("sydalix: " + error.Message);
    Console.Error.WriteLine("Run 'sydalix --help' for usage.");
    return 64; // EX_USAGE
}

switch (command)
{
    case Command.ShowHelp:
        Console.WriteLine(Usage.Text);
        return 0;

    case Command.ShowVersion:
        Console.WriteLine("0.4.4");
        return 0;

    case Command.ListDevices:
        return await Player.ListAsync(Console.Out);

    case Command.Measure measure:
        return await Player.MeasureAsync(measure.Options, Console.Out, Console.Error);

    case Command.Run run:
        return await Player.RunAsync(run.Options, Console.Out, Console.Error);

    default:
        throw new InvalidOperationException($"unhandled command {command}");
}
