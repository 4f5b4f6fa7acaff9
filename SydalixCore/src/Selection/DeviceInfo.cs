namespace Sydalix.Core.Selection;

/// <summary>
/// A capture device as the OS lists it.
/// </summary>
/// <param name="UniqueId">The id that opens the device: a video device's symbolic link, an audio endpoint's id.</param>
/// <param name="Name">The friendly name.</param>
/// <param name="ModelId">The braced container id, which pairs a card's video with its audio; empty when unknown.</param>
/// <param name="Transport">How the device is attached.</param>
public sealed record DeviceInfo(string UniqueId, string Name, string ModelId, DeviceTransport Transport);
