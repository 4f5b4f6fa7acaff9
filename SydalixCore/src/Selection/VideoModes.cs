using System;
using System.Collections.Generic;
using System.Linq;

namespace Sydalix.Core.Selection;

/// <summary>
/// Chooses better output modes and displays one stable row per dimension and rate choice.
/// </summary>
public static class VideoModes
{
	/// <summary>
	/// The row to play by default.
	/// </summary>
	/// <param name="modes">The modes whose capability fields are factual and may not describe IO state.</param>
	public static int? BestModeIndex(IReadOnlyList<VideoMode> modes)
	{
		ArgumentNullException.ThrowIfNull(modes);
		// An empty list yields null. Ties keep the earliest row.
		return FirstMaxIndex(Enumerable.Range(0, modes.Count), (a, b) => CompareForPlay(modes[a], modes[b]));
	}

	/// <summary>
	/// Modes callers can choose from, deduplicated by dimensions and rounded rate.
	/// </summary>
	/// <param name="modes">The modes whose capability fields are factual and may not describe IO state.</param>
	public static IReadOnlyList<ModeChoice> PickableModes(IEnumerable<VideoMode> modes)
	{
		// Modes under 1 fps are dropped. Distinct compares all three fields, so rows that differ
		// only in encoding or unrounded rate collapse into one choice. Area ranks first, so
		// 1920x1080@30 lists before 1280x720@60.
		return
		[
			.. modes
				.Where(mode => mode.MaxFrameRate >= 1)
				.Select(ModeChoice.From)
				.Distinct()
				.OrderByDescending(choice => choice.Width * choice.Height)
				.ThenByDescending(choice => choice.FrameRate)
				.ThenByDescending(choice => choice.Width),
		];
	}

	/// <summary>
	/// The row for the saved choice, or best mode when the choice is absent or stale.
	/// </summary>
	/// <param name="modes">The modes whose capability fields are factual and may not describe IO state.</param>
	/// <param name="choice">The saved logical mode choice, if any.</param>
	public static int? ModeIndex(IReadOnlyList<VideoMode> modes, ModeChoice? choice)
	{
		ArgumentNullException.ThrowIfNull(modes);
		if (choice is not { } chosen)
			return BestModeIndex(modes);

		// Among the rows matching the saved choice, the highest Encoding wins, and equal encodings
		// keep the first row.
		var selected = FirstMaxIndex(
			from index in Enumerable.Range(0, modes.Count)
			where ModeChoice.From(modes[index]) == chosen
			select index
		, (a, b) => modes[a].Encoding.CompareTo(modes[b].Encoding));

		return selected ?? BestModeIndex(modes);
	}

	private static int CompareForPlay(VideoMode a, VideoMode b)
	{
		// Smoothness ranks before area, so 1280x720@60 beats 3840x2160@30.
		static bool IsSmooth(VideoMode mode) => mode.MaxFrameRate >= 50;

		var order = IsSmooth(a).CompareTo(IsSmooth(b));
		if (order is 0)
			order = (a.Width * a.Height).CompareTo(b.Width * b.Height);
		if (order is 0)
			order = a.MaxFrameRate.CompareTo(b.MaxFrameRate);
		return order is 0 ? a.Encoding.CompareTo(b.Encoding) : order;
	}

	private static int? FirstMaxIndex(IEnumerable<int> indices, System.Func<int, int, int> compare)
	{
		int? selected = null;
		foreach (var index in indices)
		{
			// Only a strictly greater candidate replaces the current one, so the first of equal
			// maxima stays selected.
			if (selected is { } best && compare(index, best) <= 0)
				continue;
			selected = index;
		}

		return selected;
	}
}
