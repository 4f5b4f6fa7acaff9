/*
 * Turns measured capture, display and audio figures into a list of latency issues, then into
 * advice sentences. Issues runs three independent checks (frame-rate shortfall, audio output path,
 * refresh cadence), so any combination can appear in that order. Advice passes each issue through
 * Text, which matches every nested issue record. Percentile is a separate helper that picks one
 * observed sample.
 */
#pragma warning disable IDE0130
// ReSharper disable once CheckNamespace

using System.Collections.ObjectModel;

namespace Sydalix.Core.Measurement;

public sealed record LatencyFacts(
    double RequestedFrameRate,
    double DeliveredFrameRate,
    double? DisplayRefreshRate,
    double? OutputLatencyMilliseconds,
    bool IsOutputBluetooth);

public abstract record LatencyIssue
{
    /// <summary>
    /// The private constructor means only the records nested here can derive from LatencyIssue,
    /// which lets Text treat its four cases as the full set.
    /// </summary>
    private LatencyIssue()
    {
    }

    public sealed record LowFrameRate(long Delivered, long Requested) : LatencyIssue;
    public sealed record BluetoothOutput : LatencyIssue;
    public sealed record SlowOutput(long Milliseconds) : LatencyIssue;
    public sealed record UnevenRefresh(long RefreshRate, long FrameRate) : LatencyIssue;
}

public static class LatencyAdvice
{
    public static IReadOnlyList<LatencyIssue> Issues(LatencyFacts facts)
    {
        ArgumentNullException.ThrowIfNull(facts);

        List<LatencyIssue> issues = [];

        // The shortfall tolerance is 10%: with 60 requested, 54 or more passes, while 53 is
        // reported.
        if (facts.DeliveredFrameRate < facts.RequestedFrameRate * 0.9)
        {
            issues.Add(new LatencyIssue.LowFrameRate(Numbers.Rounded(facts.DeliveredFrameRate), Numbers.Rounded(facts.RequestedFrameRate)));
        }

        if (facts.IsOutputBluetooth)
        {
            issues.Add(new LatencyIssue.BluetoothOutput());
        }
        else if (facts.OutputLatencyMilliseconds is { } output && output > 40)
        {
            issues.Add(new LatencyIssue.SlowOutput(Numbers.Rounded(output)));
        }

        // A delivered rate of zero is skipped because it would make the ratio in IsWholeMultiple
        // divide by zero.
        if (facts.DisplayRefreshRate is { } refreshRate
            && facts.DeliveredFrameRate > 0
            && !IsWholeMultiple(refreshRate, facts.DeliveredFrameRate))
        {
            issues.Add(new LatencyIssue.UnevenRefresh(Numbers.Rounded(refreshRate), Numbers.Rounded(facts.DeliveredFrameRate)));
        }

        return issues;
    }

    public static IReadOnlyList<string> Advice(LatencyFacts facts)
    {
        return new ReadOnlyCollection<string>([.. Issues(facts).Select(Text)]);
    }

    private static string Text(LatencyIssue issue) => issue switch
    {
        LatencyIssue.LowFrameRate { Delivered: var delivered, Requested: var requested }
            => Numbers.Invariant($"The card delivers {delivered} fps instead of {requested}. Plug it straight into a USB 3 port (no hub) and check the console's video output setting."),
        LatencyIssue.BluetoothOutput
            => "Sound plays over Bluetooth, which adds 100–300 ms. Use the PC speakers or wired headphones for games.",
        LatencyIssue.SlowOutput { Milliseconds: var milliseconds }
            => Numbers.Invariant($"The playback device adds {milliseconds} ms. Wired headphones or the PC speakers are faster."),
        LatencyIssue.UnevenRefresh { RefreshRate: var refreshRate, FrameRate: var frameRate }
            => Numbers.Invariant($"The display runs at {refreshRate} Hz, not a multiple of {frameRate} fps, so frames are shown for uneven times. A refresh rate of {frameRate} or {frameRate * 2} Hz gives even motion."),
        _ => throw new ArgumentOutOfRangeException(nameof(issue), issue, "Unhandled latency issue"),
    };

    private static bool IsWholeMultiple(double value, double baseValue)
    {
        double ratio = value / baseValue;
        // A ratio within 0.02 of a whole number counts as a multiple, and the 0.98 floor rejects
        // displays slower than the frame rate. For example, 120/60 gives 2 and 59.94/60 gives
        // 0.999, so both pass, while 144/60 gives 2.4 and 50/60 gives 0.83, so both fail.
        return ratio >= 0.98 && Math.Abs(ratio - Math.Round(ratio, MidpointRounding.AwayFromZero)) < 0.02;
    }

    /// <summary>
    /// The value at <paramref name="fraction"/> (0 to 1) of the sorted samples, without interpolating,
    /// so the result is always a real observed interval. Null for an empty collection.
    /// </summary>
    public static double? Percentile(IEnumerable<double> samples, double fraction)
    {
        List<double> sorted = [.. samples.Order()];
        if (sorted.Count == 0)
        {
            return null;
        }

        // Clamping the fraction keeps the product between 0 and Count - 1.
        int index = (int)Numbers.Rounded((sorted.Count - 1) * Math.Clamp(fraction, 0, 1));
        return sorted[index];
    }
}
