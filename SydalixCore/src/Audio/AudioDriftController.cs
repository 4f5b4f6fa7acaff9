namespace Sydalix.Core.Audio;
/// <summary>
/// What one synchronisation step asks the pump to do.
/// </summary>
public abstract record DriftAction
{
    private DriftAction()
    {
    }

    /// <summary>
    /// Consume the input at this fraction of its nominal rate.
    /// </summary>
    public sealed record Play(double InputFramesPerOutputFrame) : DriftAction;

    /// <summary>
    /// Discard the held audio and refill to the target depth before rendering resumes.
    /// </summary>
    public sealed record DropTo(int TargetFrames) : DriftAction;

    /// <summary>
    /// The queue ran dry: discard it and rebuild the target depth before rendering resumes.
    /// </summary>
    public sealed record Refill(int TargetFrames) : DriftAction;
}

/// <summary>
/// Keeps the audio card's clock locked to the graphics output's, so <see cref="AudioLatencySource"/>'s hold stays
/// steady over hours rather than drifting apart.
/// </summary>
/// <remarks>
/// A card's reference crystal and the capture card's differ by tens of parts per million, which over a ninety
/// minute session is whole seconds: left alone, the hold would walk up to the ceiling and every picture begins
/// with a burst past the syncing filter. Two corrections answer it:
/// <list type="bullet">
/// <item>the rate of reading, an adaptive resampling step, moving at most <c>MaxCorrectionPpm</c>; and</item>
/// <item>where even that cannot keep up, renegotiation via <see cref="AudioLatencySource.SkipChunks"/>.</item>
/// </list>
/// </remarks>
public sealed class AudioDriftController
{
    /// <summary>The most the rate of reading differs from its nominal value, in parts per million.</summary>
    public const double MaxCorrectionPpm = 1000;

    private const double ProportionalGainPerSecond = 0.02;
    private const double IntegralGainPerSecondSquared = 0.002;
    private const double SmoothingSeconds = 0.5;

    private readonly int targetFrames;
    private readonly int capFrames;
    private readonly double sampleRate;

    private double smoothedFillFrames;
    private double integralSeconds;
    private bool isPrimed;

    /// <summary>
    /// Build a controller.
    /// </summary>
    /// <param name="sampleRate">The declared rate of the audio source, in frames per second.</param>
    /// <param name="targetMilliseconds">The depth the correction steers toward; inside the syncing filter's bounds.</param>
    /// <param name="capMilliseconds">The depth past which the hold is judged too deep and trimmed; above the ceiling.</param>
    public AudioDriftController(int sampleRate, double targetMilliseconds, double capMilliseconds)
    {
        ArgumentOutOfRangeException.ThrowIfNegativeOrZero(sampleRate);
        // The cap must exceed the target, or a DropTo to the target would itself land past the
        // cap.
        ArgumentOutOfRangeException.ThrowIfLessThanOrEqual(capMilliseconds, targetMilliseconds);
        this.sampleRate = sampleRate;
        // For example, 48000 Hz at 20 ms gives 960 frames.
        targetFrames = (int)Math.Round(sampleRate * targetMilliseconds / 1000.0, MidpointRounding.AwayFromZero);
        capFrames = (int)Math.Round(sampleRate * capMilliseconds / 1000.0, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Choose how the pump paces one frame, given how much audio is being held.
    /// </summary>
    /// <param name="bufferedFrames">The frames in hand, per <see cref="AudioLatencySource.LatencyFrames"/>.</param>
    /// <param name="elapsedSeconds">The time since the previous step.</param>
    public DriftAction Update(int bufferedFrames, double elapsedSeconds)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(bufferedFrames);
        // Too deep and empty are checked before any smoothing. Restart clears priming, so the next
        // reading reseeds the average instead of blending with audio that was just discarded or
        // ran dry.
        if (bufferedFrames > capFrames) return Restart(new DriftAction.DropTo(targetFrames));
        if (bufferedFrames == 0) return Restart(new DriftAction.Refill(targetFrames));

        if (!isPrimed)
        {
            smoothedFillFrames = bufferedFrames;
            isPrimed = true;
        }
        // Weight of the new reading: 0.1 s elapsed gives 0.2, and 0.5 s or more replaces the
        // average outright.
        var smoothing = Math.Clamp(elapsedSeconds / SmoothingSeconds, 0, 1);
        smoothedFillFrames += (bufferedFrames - smoothedFillFrames) * smoothing;

        // The error is positive when holding too much, which pushes the rate above 1 so the hold
        // is consumed faster.
        var errorSeconds = (smoothedFillFrames - targetFrames) / sampleRate;
        // This limits integral wind-up: 1000e-6 / 0.002 = 0.5 s, so the integral term alone can
        // reach exactly the full 1000 ppm.
        var integralCap = MaxCorrectionPpm * 1e-6 / IntegralGainPerSecondSquared;
        integralSeconds = Math.Clamp(integralSeconds + errorSeconds * elapsedSeconds, -integralCap, integralCap);

        var correction = ProportionalGainPerSecond * errorSeconds + IntegralGainPerSecondSquared * integralSeconds;
        // The rate is always within [0.999, 1.001]. For example, 0.1 s over target gives 0.02 ×
        // 0.1 = 2000 ppm, which is clamped to Play(1.001).
        return new DriftAction.Play(1 + Math.Clamp(correction, -MaxCorrectionPpm * 1e-6, MaxCorrectionPpm * 1e-6));
    }

    private DriftAction Restart(DriftAction action)
    {
        isPrimed = false;
        return action;
    }
}
