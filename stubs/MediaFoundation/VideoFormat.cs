// Stand-in for a capture device's video formats (stand-in build only): a mode of the devices file as
// the values that a Media Foundation video media type carries.
using Windows.Win32;

namespace StandIn;

internal sealed record VideoFormat(Guid Subtype, uint Width, uint Height, uint RateNumerator, uint RateDenominator)
{
    /// <summary>The frame period in 100 ns units.</summary>
    public double Period100ns => 10_000_000d * RateDenominator / RateNumerator;

    /// <summary>The bytes of one frame: packed 4:2:2 has two a pixel, NV12 one and a half.</summary>
    public uint FrameBytes => Subtype == PInvoke.MFVideoFormat_NV12
        ? checked(Width * Height * 3 / 2)
        // A compressed frame of the device fits in its raw size; nothing reads its content.
        : checked(Width * Height * 2);

    public bool IsCompressed =>
        Subtype == PInvoke.MFVideoFormat_MJPG || Subtype == PInvoke.MFVideoFormat_H264 || Subtype == PInvoke.MFVideoFormat_HEVC;

    public static VideoFormat From(VideoModeEntry mode)
    {
        if (mode.Width <= 0 || mode.Height <= 0 || !(mode.FrameRate > 0))
        {
            throw new InvalidDataException($"devices file: mode {mode} needs a positive size and frame rate");
        }

        var (numerator, denominator) = RatePair(mode.FrameRate);
        if (numerator == 0)
        {
            throw new InvalidDataException($"devices file: frame rate {mode.FrameRate} is too small");
        }

        return new VideoFormat(FourCC(mode.Subtype), (uint)mode.Width, (uint)mode.Height, numerator, denominator);
    }

    /// <summary>A new media type describing this format.</summary>
    public MediaType ToMediaType()
    {
        var type = new MediaType();
        type.Set(PInvoke.MF_MT_MAJOR_TYPE, PInvoke.MFMediaType_Video);
        type.Set(PInvoke.MF_MT_SUBTYPE, Subtype);
        type.Set(PInvoke.MF_MT_FRAME_SIZE, Pair(Width, Height));
        type.Set(PInvoke.MF_MT_FRAME_RATE, Pair(RateNumerator, RateDenominator));
        type.Set(PInvoke.MF_MT_PIXEL_ASPECT_RATIO, Pair(1, 1));
        return type;
    }

    /// <summary>True when the size and the rate, where a request states them, are this format's.</summary>
    public bool Fits(ulong? size, ulong? rate) =>
        (size is null || size == Pair(Width, Height))
        && (rate is not { } pair || (ulong)(uint)(pair >> 32) * RateDenominator == (ulong)(uint)pair * RateNumerator);

    /// <summary>Media Foundation packs a pair into one UINT64, the first value in the high half.</summary>
    public static ulong Pair(uint high, uint low) => ((ulong)high << 32) | low;

    // The MFVideoFormat GUID of a FourCC: {FOURCC-0000-0010-8000-00AA00389B71}.
    private static Guid FourCC(string code)
    {
        if (code is not { Length: 4 } || code.Any(c => c > 0x7F))
        {
            throw new InvalidDataException($"devices file: subtype \"{code}\" is not a FourCC");
        }

        var value = (uint)code[0] | (uint)code[1] << 8 | (uint)code[2] << 16 | (uint)code[3] << 24;
        return new Guid(value, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xAA, 0x00, 0x38, 0x9B, 0x71);
    }

    // Whole rates are n/1; the NTSC family (29.97, 59.94, 23.976) is exactly n*1000/1001, which a
    // file writes rounded; anything else is kept to a thousandth.
    private static (uint Numerator, uint Denominator) RatePair(double rate)
    {
        if (Math.Abs(rate - Math.Round(rate)) < 1e-9)
        {
            return ((uint)Math.Round(rate), 1);
        }

        var ntsc = Math.Round(rate * 1.001);
        if (ntsc > 0 && Math.Abs(rate * 1.001 - ntsc) < 0.005)
        {
            return ((uint)ntsc * 1000, 1001);
        }

        var thousandths = (uint)Math.Round(rate * 1000);
        var divisor = Divisor(thousandths, 1000);
        return (thousandths / divisor, 1000 / divisor);
    }

    private static uint Divisor(uint a, uint b) => b == 0 ? a : Divisor(b, a % b);
}
