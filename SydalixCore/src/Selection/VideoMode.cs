namespace Sydalix.Core.Selection;

/// <summary>
/// One format a video device offers.
/// </summary>
/// <param name="Width">The frame width in pixels.</param>
/// <param name="Height">The frame height in pixels.</param>
/// <param name="MaxFrameRate">The highest frame rate of the format, unrounded (29.97 stays 29.97).</param>
/// <param name="Encoding">How frames in this format cross from the device.</param>
public sealed record VideoMode(long Width, long Height, double MaxFrameRate, FrameEncoding Encoding)
{
    /// <summary>
    /// The mode as the person reads it, for example "1920×1080 · 60 fps".
    /// </summary>
    public string Summary => ModeChoice.From(this).Title;
}
