using static System.Math;
namespace Sydalix.Core.Brand;
/// <summary>
/// Progress-over-time curve for a Brand splash animation. Each frame is (Progress, Opacity) with Progress in
/// [0,1], ascending; ValueAt returns the interpolated opacity for a given progress.
/// </summary>
public sealed record Keyframes(IReadOnlyList<(double Progress, double Opacity)> Frames, CubicBezier
Easing)
{
    public double ValueAt(double progress)
    {
        if (Frames.Count == 0) return 0;
        if (progress <= Frames[0].Progress) return Frames[0].Opacity;
        for (var i = 1; i < Frames.Count; i++)
        {
            var (p0, v0) = Frames[i - 1];
            var (p1, v1) = Frames[i];
            // Earlier checks give p0 < progress <= p1, so the span is never zero and the eased
            // fraction lies in (0,1].
            if (progress <= p1) return v0 + (v1 - v0) * Easing.Evaluate((progress - p0) / (p1 - p0));
        }
        // Past the last frame the curve holds its final opacity.
        return Frames[^1].Opacity;
    }
}
