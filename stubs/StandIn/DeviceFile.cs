// Stand-in for the Windows host (stand-in build only): the devices that this machine pretends to
// have, read from stubs/devices.json beside the program or the file named in SYDALIX_DEVICES.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace StandIn;

internal sealed record VideoModeEntry(int Width, int Height, double FrameRate, string Subtype);

/// <summary>A capture card or camera. Busy: open in another app. UnplugAfterSeconds: pulled out that long after it starts streaming.</summary>
internal sealed record VideoEntry(
    string Id,
    string Name,
    string? ContainerId,
    string? InstanceId,
    bool Enabled = true,
    string? Panel = null,
    bool Busy = false,
    double? UnplugAfterSeconds = null,
    IReadOnlyList<VideoModeEntry>? Modes = null);

internal sealed record AudioInputEntry(string Id, string Name, string? ContainerId, int Rate, int Channels, bool Enabled = true);

internal sealed record OutputEntry(string Name, int Rate, int Channels, double LatencyMilliseconds, bool Bluetooth);

internal sealed record DisplayEntry(int Width, int Height, int RefreshRate);

internal sealed record DeviceFile(
    IReadOnlyList<VideoEntry>? Video,
    IReadOnlyList<AudioInputEntry>? AudioInputs,
    OutputEntry? Output,
    DisplayEntry? Display)
{
    private static (string Path, DeviceFile Devices)? loaded;

    /// <summary>The devices of this run, read again only when SYDALIX_DEVICES names another file.</summary>
    public static DeviceFile Current
    {
        get
        {
            var path = Environment.GetEnvironmentVariable("SYDALIX_DEVICES") is { Length: > 0 } named
                ? named
                : Path.Combine(AppContext.BaseDirectory, "devices.json");
            if (loaded is not { } seen || seen.Path != path)
            {
                loaded = seen = (path, Load(path));
            }

            return seen.Devices;
        }
    }

    public IReadOnlyList<VideoEntry> VideoDevices => Video ?? [];

    public IReadOnlyList<AudioInputEntry> Inputs => AudioInputs ?? [];

    public OutputEntry DefaultOutput => Output ?? new OutputEntry("Speakers", 48_000, 2, 10, false);

    public DisplayEntry Screen => Display ?? new DisplayEntry(1920, 1080, 60);

    private static DeviceFile Load(string path)
    {
        if (!File.Exists(path))
        {
            return new DeviceFile(null, null, null, null);
        }

        return JsonSerializer.Deserialize<DeviceFile>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web)
        {
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
        }) ?? new DeviceFile(null, null, null, null);
    }
}
