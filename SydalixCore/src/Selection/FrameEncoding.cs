namespace Sydalix.Core.Selection;

/// <summary>
/// The encoding a frame crossed from the device in, as the player reports it.
/// </summary>
public enum FrameEncoding
{
    /// <summary>The device delivered Motion JPEG, H.264 or HEVC, which Windows decodes.</summary>
    Compressed,

    /// <summary>The device delivered another format, which Windows converts.</summary>
    Converted,

    /// <summary>The device delivered YUY2, UYVY or NV12, which the player renders natively.</summary>
    Native
}
