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
        ? Width * Height * 3 / 2
        // A compressed frame of the device fits in its raw size; nothing reads its content.
        : Width * Height * 2;

    public bool IsCompressed =>
        Subtype == PInvoke.MFVideoFormat_MJPG || Subtype == PInvoke.MFVideoFormat_H264 || Subtype == PInvoke.MFVideoFormat_HEVC;

    // A rate is kept to a thousandth, as the smallest fraction: 30 is 30/1, 0.5 is 1/2.
    public static VideoFormat From(VideoModeEntry mode)
    {
        var thousandths = (uint)Math.Round(mode.FrameRate * 1000);
        var divisor = Divisor(thousandths, 1000);
        return new VideoFormat(FourCC(mode.Subtype), (uint)mode.Width, (uint)mode.Height, thousandths / divisor, 1000 / divisor);
    }

    /// <summary>The format a media type describes, read from its size, rate and subtype.</summary>
    public static VideoFormat Of(Attributes type)
    {
        type.TryGet(PInvoke.MF_MT_SUBTYPE, out Guid subtype);
        type.TryGet(PInvoke.MF_MT_FRAME_SIZE, out ulong size);
        type.TryGet(PInvoke.MF_MT_FRAME_RATE, out ulong rate);
        return new VideoFormat(subtype, (uint)(size >> 32), (uint)size, (uint)(rate >> 32), (uint)rate);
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

    /// <summary>Media Foundation packs a pair into one UINT64, the first value in the high half.</summary>
    private static ulong Pair(uint high, uint low) => ((ulong)high << 32) | low;

    // The MFVideoFormat GUID of a FourCC: {FOURCC-0000-0010-8000-00AA00389B71}.
    private static Guid FourCC(string code)
    {
        var value = (uint)code[0] | (uint)code[1] << 8 | (uint)code[2] << 16 | (uint)code[3] << 24;
        return new Guid(value, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xAA, 0x00, 0x38, 0x9B, 0x71);
    }

    private static uint Divisor(uint a, uint b) => b == 0 ? a : Divisor(b, a % b);
}
