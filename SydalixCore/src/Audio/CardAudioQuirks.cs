namespace Sydalix.Core.Audio;

/// <summary>
/// A known behaviour of a specific capture card's audio path, keyed on its USB identity and open mode.
/// </summary>
public enum CardAudioQuirk
{
    /// <summary>
    /// The device delivers stereo although it declares one channel; each receive is interleaved pairs.
    /// </summary>
    Ms2109InterleavedStereo
}

/// <summary>
/// Identifies cards whose audio path departs from what they declare, from captured device interrogation evidence.
/// </summary>
public static class CardAudioQuirks
{
    private const ushort MacroSiliconVendorId = 0x534D;
    private const ushort Ms2109ProductId = 0x2109;

    /// <summary>
    /// The quirk for an opened device, or none where the device behaves as it declares.
    /// </summary>
    public static CardAudioQuirk? Detect(ushort vendorId, ushort productId, int declaredSampleRate, int declaredChannels)
    {
        // Any other vendor or product is taken as behaving as it declares.
        if (vendorId != MacroSiliconVendorId || productId != Ms2109ProductId) return null;

        // In linear mode this device declares single-channel 16-bit at 96 kHz and delivers stereo interleaved.
        // A device not declaring that needs no correction.
        if (declaredSampleRate != 96_000 || declaredChannels != 1) return null;

        return CardAudioQuirk.Ms2109InterleavedStereo;
    }

    /// <summary>
    /// Reorder a receive the device delivered interleaved two-to-one.
    /// </summary>
    /// <typeparam name="TSample">The sample type.</typeparam>
    /// <param name="declaredMono">The receive as the device spoke it, in interleaved pairs.</param>
    /// <param name="stereo">One interleaved stereo frame per input pair, with the two members of each pair swapped.</param>
    /// <returns>The number of frames written.</returns>
    public static int ReadMs2109<TSample>(ReadOnlySpan<TSample> declaredMono, Span<TSample> stereo) where TSample : unmanaged
    {
        // An odd trailing sample forms no pair and is dropped; seven samples give three frames.
        var frames = declaredMono.Length / 2;
        // The output needs two samples per frame; anything beyond that is left untouched.
        if (stereo.Length < frames * 2) throw new ArgumentException("The output holds fewer samples than the input.", nameof(stereo));
        for (var frame = 0; frame < frames; frame++)
        {
            // The second member of each input pair becomes the first channel. The count returned
            // is frames, not samples.
            stereo[2 * frame] = declaredMono[2 * frame + 1];
            stereo[2 * frame + 1] = declaredMono[2 * frame];
        }
        return frames;
    }
}
