using System.Globalization;

namespace Sydalix.Core;

/// <summary>
/// Number conversions that read and write the same way on every locale.
/// </summary>
public static class Numbers
{
    /// <summary>The nearest whole number; a half rounds away from zero, so 29.5 gives 30.</summary>
    public static long Rounded(double value) => (long)Math.Round(value, MidpointRounding.AwayFromZero);

    /// <summary>
    /// The value of a text made of ASCII digits alone, or null for anything else: a sign, spaces,
    /// a decimal point, an empty text or a value past <see cref="long.MaxValue"/>.
    /// </summary>
    public static long? WholeNumber(string text) =>
        long.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out var value) ? value : null;

    /// <summary>Formats with the invariant culture, so "59.94" never becomes "59,94".</summary>
    public static string Invariant(FormattableString text) => FormattableString.Invariant(text);
}
