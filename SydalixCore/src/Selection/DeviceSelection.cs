namespace Sydalix.Core.Selection;

/// <summary>
/// Picks the devices to play from what the OS lists.
/// </summary>
public static class DeviceSelection
{
    /// <summary>
    /// The device whose unique id or name matches the query; with no query, the first USB device.
    /// Null when none matches.
    /// </summary>
    public static DeviceInfo? SelectVideoDevice(IReadOnlyList<DeviceInfo> devices, string? query)
    {
        ArgumentNullException.ThrowIfNull(devices);
        return query is null
            ? devices.FirstOrDefault(device => device.Transport == DeviceTransport.Usb)
            : Matching(devices, query);
    }

    /// <summary>
    /// The input whose unique id or name matches the query; with no query, the input in the video
    /// device's container. Null when none matches.
    /// </summary>
    public static DeviceInfo? SelectAudioDevice(IReadOnlyList<DeviceInfo> inputs, DeviceInfo video, string? query)
    {
        ArgumentNullException.ThrowIfNull(inputs);
        ArgumentNullException.ThrowIfNull(video);
        // An empty container pairs with nothing, as in DeviceCatalog.
        return query is null
            ? inputs.FirstOrDefault(input => video.ModelId.Length > 0 && input.ModelId == video.ModelId)
            : Matching(inputs, query);
    }

    /// <summary>
    /// An exact unique id wins over a name; names match as a case-insensitive substring.
    /// </summary>
    private static DeviceInfo? Matching(IReadOnlyList<DeviceInfo> devices, string query) =>
        devices.FirstOrDefault(device => string.Equals(device.UniqueId, query, StringComparison.OrdinalIgnoreCase))
            ?? devices.FirstOrDefault(device => device.Name.Contains(query, StringComparison.OrdinalIgnoreCase));
}
