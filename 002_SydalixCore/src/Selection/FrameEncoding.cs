namespace Sydalix.Core.Selection;

/// <summary>
/// The encoding a frame crossed from the device in, as the player reports it (selection-ladder.md Ψ).
/// </summary>
public enum FrameEncoding
{
    /// <summary>The device delivered Motion JPEG.</summary>
    Compressed,

    /// <summary>The device delivered YUY2 and the player converted it.</summary>
    Converted,

    /// <summary>The device delivered a reference format the player renders natively.</summary>
    Native
}
