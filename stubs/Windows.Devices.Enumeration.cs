// Stand-in for the WinRT device enumeration (stand-in build only): answers DeviceCatalog's queries
// from the devices file. The real projection comes with the Windows build's target framework.
using StandIn;

namespace Windows.Devices.Enumeration;

/// <summary>
/// Answers queries from the devices file loaded by DeviceFile.Current rather than from the system,
/// and defines only two of the WinRT DeviceClass members; FindAllAsync hands back an already
/// finished Task instead of a WinRT async operation.
/// </summary>
public enum DeviceClass
{
    AudioCapture = 1,
    VideoCapture = 4,
}

public enum Panel
{
    Unknown,
    Front,
    Back,
    Top,
    Bottom,
    Left,
    Right,
}

public sealed class EnclosureLocation
{
    internal EnclosureLocation(Panel panel) => Panel = panel;

    public Panel Panel { get; }
}

public sealed class DeviceInformation
{
    private const string VideoFilter = "System.Devices.InterfaceClassGuid:=\"{E5323777-F976-4F5B-9B55-B94699C46E44}\" AND System.Devices.InterfaceEnabled:=System.StructuredQueryType.Boolean#True";
    private const string AudioFilter = "System.Devices.InterfaceClassGuid:=\"{2EEF81BE-33FA-4800-9670-1CD474972C3F}\" AND System.Devices.InterfaceEnabled:=System.StructuredQueryType.Boolean#True";

    private DeviceInformation(string id, string name, bool isEnabled, IReadOnlyDictionary<string, object> properties, EnclosureLocation? enclosureLocation)
    {
        Id = id;
        Name = name;
        IsEnabled = isEnabled;
        Properties = properties;
        EnclosureLocation = enclosureLocation;
    }

    public string Id { get; }

    public string Name { get; }

    public bool IsEnabled { get; }

    public IReadOnlyDictionary<string, object> Properties { get; }

    public EnclosureLocation? EnclosureLocation { get; }

    public static string GetAqsFilterFromDeviceClass(DeviceClass deviceClass) => deviceClass switch
    {
        DeviceClass.VideoCapture => VideoFilter,
        DeviceClass.AudioCapture => AudioFilter,
        _ => throw new ArgumentOutOfRangeException(nameof(deviceClass)),
    };

    /// <summary>The interfaces of the filter's class, each with the requested properties that it has.</summary>
    public static Task<IReadOnlyList<DeviceInformation>> FindAllAsync(string aqsFilter, IEnumerable<string> additionalProperties)
    {
        var wanted = additionalProperties.ToHashSet();
        var devices = DeviceFile.Current;
        // Any other filter string gives an empty list here, whereas Windows evaluates any AQS
        // filter.
        IEnumerable<DeviceInformation> found = aqsFilter switch
        {
            VideoFilter => devices.VideoDevices.Select(video => new DeviceInformation(
                video.Id,
                video.Name,
                video.Enabled,
                PropertiesOf(wanted, video.ContainerId, video.InstanceId),
                Enum.TryParse<Panel>(video.Panel, ignoreCase: true, out var panel) ? new EnclosureLocation(panel) : null)),
            // An audio capture interface's id wraps its endpoint id, as Windows does.
            AudioFilter => devices.Inputs.Select(input => new DeviceInformation(
                $@"\\?\SWD#MMDEVAPI#{input.Id}#{{2eef81be-33fa-4800-9670-1cd474972c3f}}",
                input.Name,
                input.Enabled,
                PropertiesOf(wanted, input.ContainerId, null),
                null)),
            _ => [],
        };
        return Task.FromResult<IReadOnlyList<DeviceInformation>>([.. found]);
    }

    private static Dictionary<string, object> PropertiesOf(HashSet<string> wanted, string? containerId, string? instanceId)
    {
        var properties = new Dictionary<string, object>();
        if (wanted.Contains("System.Devices.ContainerId") && Guid.TryParse(containerId, out var container))
        {
            properties["System.Devices.ContainerId"] = container;
        }

        if (wanted.Contains("System.Devices.DeviceInstanceId") && instanceId is not null)
        {
            properties["System.Devices.DeviceInstanceId"] = instanceId;
        }

        return properties;
    }
}
