/*
 * Lists enabled video-capture and audio-capture devices through Windows device enumeration,
 * tagging each with its container id as text and a transport category. The video list must be
 * built first, because audio inputs take the transport of a video device whose model id equals
 * their container text. Modes opens a video device through Media Foundation, reads its native
 * modes, and shuts the source down afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Sydalix.Core.Selection;
using Sydalix.Windows.Interop;
using Windows.Devices.Enumeration;
using Windows.Win32;
using Windows.Win32.Media.MediaFoundation;

namespace Sydalix.Windows.Devices;

public static partial class DeviceCatalog
{
    private const string ContainerIdKey = "System.Devices.ContainerId";
    private const string InstanceIdKey = "System.Devices.DeviceInstanceId";
    private static readonly Guid ComputerContainer = new("00000000-0000-0000-ffff-ffffffffffff");

    public static async Task<IReadOnlyList<DeviceInfo>> VideoDevicesAsync()
    {
        // The container and instance-id keys must be requested here, or Container and
        // VideoTransport find nothing in device.Properties.
        var devices = await DeviceInformation.FindAllAsync(
            DeviceInformation.GetAqsFilterFromDeviceClass(DeviceClass.VideoCapture),
            [ContainerIdKey, InstanceIdKey]);
        return [.. devices
            .Where(device => device.IsEnabled)
            .Select(device => new DeviceInfo(
                device.Id,
                device.Name,
                ContainerText(device),
                VideoTransport(device)))];
    }

    public static async Task<IReadOnlyList<DeviceInfo>> AudioInputsAsync(
        IReadOnlyList<DeviceInfo> videoDevices)
    {
        ArgumentNullException.ThrowIfNull(videoDevices);
        var devices = await DeviceInformation.FindAllAsync(
            DeviceInformation.GetAqsFilterFromDeviceClass(DeviceClass.AudioCapture),
            [ContainerIdKey]);
        return [.. devices
            .Where(device => device.IsEnabled)
            .Select(device =>
            {
                var container = ContainerText(device);
                // Requiring a non-empty ModelId stops an audio device with no container (empty
                // text) from matching a video device that also has none.
                var video = videoDevices.FirstOrDefault(video =>
                    video.ModelId.Length > 0 && video.ModelId == container);
                // With no matching video device, the audio device is BuiltIn when its container
                // equals ComputerContainer and Other in every other case, including when it has no
                // container.
                var transport = video?.Transport
                    ?? (Container(device) == ComputerContainer
                        ? DeviceTransport.BuiltIn
                        : DeviceTransport.Other);
                return new DeviceInfo(
                    EndpointId(device.Id), device.Name, container, transport);
            })];
    }

    public static IReadOnlyList<VideoMode> Modes(DeviceInfo video)
    {
        ArgumentNullException.ThrowIfNull(video);
        try
        {
            return ReadModes(video.UniqueId);
        }
        catch (Exception exception) when (
            exception is COMException or UnauthorizedAccessException)
        {
            // A device that fails to open or read gives an empty list rather than an exception.
            return [];
        }
    }

    private static unsafe IReadOnlyList<VideoMode> ReadModes(string symbolicLink)
    {
        using var source = MediaFoundation.OpenDevice(symbolicLink);
        try
        {
            IMFSourceReader* reader;
            PInvoke.MFCreateSourceReaderFromMediaSource(
                source.Get(), null, &reader).ThrowOnFailure();
            // The reader is released at the end of the try block, before the finally block shuts
            // the source down. The source itself is released last.
            using var readerReference = new ComPtr<IMFSourceReader>(reader);
            return MediaFoundation.NativeModes(reader);
        }
        finally
        {
            // Runs even if reader creation throws, so the opened source is always shut down.
            source.Get()->Shutdown();
        }
    }

    private static DeviceTransport VideoTransport(DeviceInformation device)
    {
        // A known enclosure panel counts as built-in even when the container differs.
        if (Container(device) == ComputerContainer
            || device.EnclosureLocation is { Panel: not Panel.Unknown })
        {
            return DeviceTransport.BuiltIn;
        }
        // A missing or non-string instance id becomes empty and ends as Other.
        var instancePath = device.Properties.TryGetValue(
            InstanceIdKey, out var value) ? value as string ?? "" : "";
        // For example, an instance id starting "usb\" gives Usb, and one starting "ROOT\" gives
        // Virtual.
        if (instancePath.StartsWith("USB\\", StringComparison.OrdinalIgnoreCase))
        {
            return DeviceTransport.Usb;
        }
        return instancePath.StartsWith("SWD\\", StringComparison.OrdinalIgnoreCase)
            || instancePath.StartsWith("ROOT\\", StringComparison.OrdinalIgnoreCase)
                ? DeviceTransport.Virtual
                : DeviceTransport.Other;
    }

    /// <summary>
    /// Null when the property is absent or is not a Guid.
    /// </summary>
    private static Guid? Container(DeviceInformation device) =>
        device.Properties.TryGetValue(ContainerIdKey, out var value)
        && value is Guid container ? container : null;

    /// <summary>
    /// Braced "B" format, or empty when there is no container.
    /// </summary>
    private static string ContainerText(DeviceInformation device) =>
        Container(device)?.ToString("B") ?? "";

    private static string EndpointId(string interfaceId)
    {
        // Keeps only the "{0.0.x.hex}.{guid}" part of the interface id. When nothing matches, the
        // id is returned unchanged.
        var match = EndpointIdPattern().Match(interfaceId);
        return match.Success ? match.Value : interfaceId;
    }

    [GeneratedRegex(@"\{0\.0\.[01]\.[0-9A-Fa-f]+\}\.\{[0-9A-Fa-f-]+\}")]
    private static partial Regex EndpointIdPattern();
}
