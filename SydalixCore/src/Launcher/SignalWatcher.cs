namespace Sydalix.Core.Launcher;

/// <summary>
/// The launcher's worry over a silent, frozen capture.
/// </summary>
public static class SignalWatcher
{
  /// <summary>How much worry a capture has earned.</summary>
  public static SignalWatch Watch(double secondsSinceLastFrame, int reopenAttempts)
  {
    // Under 1.5 s without a frame every flag is false; the stall only counts from there.
    if (secondsSinceLastFrame < 1.5)
    {
      return new SignalWatch(false, false, false);
    }

    IReadOnlyList<double> backoff = Tuning.ReopenBackoffSeconds;
    // Attempts past the end of the backoff table reuse its last entry, and a negative count adds
    // nothing.
    double spent = Enumerable
      .Range(0, Math.Max(0, reopenAttempts))
      .Sum(attempt => backoff[Math.Min(attempt, backoff.Count - 1)]);

    // A reopen is due once the stall outlasts 1.5 s plus all backoff already spent; the last flag
    // turns on at three attempts whatever the time.
    return new SignalWatch(
      true,
      secondsSinceLastFrame >= 1.5 + spent,
      reopenAttempts >= 3);
  }

  /// <summary>Whether a frame is too dark to be TV.</summary>
  public static bool IsBlackFrame(int maxLuma)
  {
    return maxLuma <= 24;
  }

  /// <summary>What the window may be able to explain.</summary>
  public static IReadOnlyList<SignalHint> Hints(double blackPictureSeconds, double? silentAudioSeconds)
  {
    // A black picture outranks silence, so at most one hint is ever returned.
    if (blackPictureSeconds >= 3)
    {
      return [SignalHint.BlackPicture];
    }

    // A null silence duration never yields a hint.
    if (silentAudioSeconds is >= 20)
    {
      return [SignalHint.NoGameSound];
    }

    return [];
  }
}
