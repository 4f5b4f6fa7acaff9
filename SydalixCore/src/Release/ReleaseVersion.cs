#pragma warning disable IDE0130
// ReSharper disable once CheckNamespace

namespace Sydalix.Core.Release;

public static class ReleaseVersion
{
    /// <summary>
    /// Whether <paramref name="candidate"/> is a later release than <paramref name="current"/>,
    /// comparing dot-separated numeric components (a leading 'v' is ignored).
    /// Anything that isn't such a version compares as not newer.
    /// </summary>
    public static bool IsNewer(string candidate, string current)
    {
        List<long>? a = Parts(candidate);
        List<long>? b = Parts(current);
        if (a is null || b is null)
        {
            return false;
        }

        // A missing component counts as 0, so "1.2" and "1.2.0" compare equal and neither is
        // newer.
        int count = Math.Max(a.Count, b.Count);
        for (int i = 0; i < count; i++)
        {
            int comparison = PartAt(a, i).CompareTo(PartAt(b, i));
            if (comparison != 0)
            {
                return comparison > 0;
            }
        }

        // Equal versions are not newer.
        return false;
    }

    private static long PartAt(List<long> parts, int index) => index < parts.Count ? parts[index] : 0;

    /// <summary>
    /// Null when any dot-separated piece fails to parse, so one bad piece rejects the whole
    /// version. Only a lowercase leading 'v' is stripped.
    /// </summary>
    private static List<long>? Parts(string version)
    {
        ArgumentNullException.ThrowIfNull(version);

        List<long> parts = [];
        foreach (string piece in (version.StartsWith('v') ? version[1..] : version).Split('.'))
        {
            if (Numbers.WholeNumber(piece) is not { } number)
            {
                return null;
            }

            parts.Add(number);
        }

        return parts;
    }
}
