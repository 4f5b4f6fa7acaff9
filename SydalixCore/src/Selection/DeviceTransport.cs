namespace Sydalix.Core.Selection;

/// <summary>The device's transport, as the OS reports it.</summary>
public enum DeviceTransport
{
    BuiltIn,
    Usb,
    Virtual,
    Wireless,
    /// <summary>
    /// Catch-all for any transport the OS reports outside the named four.
    /// </summary>
    Other
}
