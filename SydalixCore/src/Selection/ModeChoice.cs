using System;
using System.Linq;

namespace Sydalix.Core.Selection;

/// <summary>
/// Output modes pick by width, height, and rounded frame rate.
/// </summary>
/// <param name="Width">The mode width in pixels.</param>
/// <param name="Height">The mode height in pixels.</param>
/// <param name="FrameRate">The mode frame rate rounded for display and selection.</param>
public readonly record struct ModeChoice(long Width, long Height, long FrameRate)
{
	/// <summary>
	/// Builds a choice from a playable mode.
	/// </summary>
	/// <param name="mode">The mode to reduce to its public choice fields.</param>
	public static ModeChoice From(VideoMode mode) =>
		new(mode.Width, mode.Height, Numbers.Rounded(mode.MaxFrameRate));

	/// <summary>
	/// Parses a stable key in the form <c>WIDTHxHEIGHT@FPS</c>.
	/// </summary>
	/// <param name="key">The encoded mode choice.</param>
	public static ModeChoice? FromKey(string key)
	{
		ArgumentNullException.ThrowIfNull(key);

		// Exactly one '@' is allowed, so "1920x1080@60@1" splits into three parts and yields null.
		var parts = key.Split('@');
		if (parts.Length is not 2)
			return null;

		var dimensions = parts[0].Split('x');
		// The list pattern needs exactly two dimension parts, so both "1920" and "1920x1080x2" are
		// rejected.
		if (dimensions is not [var widthText, var heightText])
			return null;

		if (Numbers.WholeNumber(widthText) is not { } width ||
			Numbers.WholeNumber(heightText) is not { } height ||
			Numbers.WholeNumber(parts[1]) is not { } frameRate)
			return null;

		// A zero or negative field yields null rather than a choice, so ModeIndex falls back to
		// the best mode.
		return width > 0 && height > 0 && frameRate > 0 ? new ModeChoice(width, height, frameRate) : null;
	}

	/// <summary>
	/// Stable persisted key for a choice.
	/// </summary>
	public string Key => Numbers.Invariant($"{Width}x{Height}@{FrameRate}");

	/// <summary>
	/// User-facing text for a choice.
	/// </summary>
	public string Title => Numbers.Invariant($"{Width}×{Height} · {FrameRate} fps");
}
