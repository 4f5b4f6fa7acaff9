#pragma warning disable IDE0130
// ReSharper disable once CheckNamespace

namespace Sydalix.Core.Launcher;

/// <summary>
/// Holds the failing device's name and the reason its capture failed.
/// </summary>
public sealed record CaptureFailure(string DeviceName, string Reason);
