using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Sydalix.Core.Release;

/// <summary>
/// A verified release offer for the current host.
/// </summary>
/// <param name="Version">The advertised release version.</param>
/// <param name="DownloadUrl">The verified artifact URL.</param>
/// <param name="Sha256">The expected SHA-256 digest as lowercase hexadecimal.</param>
/// <param name="Size">The artifact byte size when the feed supplied a positive size.</param>
public sealed record Update(string Version, Uri DownloadUrl, string? Sha256, long? Size);

/// <summary>
/// Reasons a release manifest cannot be used.
/// </summary>
public abstract class FeedException : Exception
{
	private protected FeedException(string message, Exception? innerException = null) : base(message, innerException) { }
}

/// <summary>
/// A manifest declares a schema this client does not understand.
/// </summary>
public sealed class UnsupportedSchemaException : FeedException
{
	/// <summary>
	/// Creates the exception for the schema version the manifest declared.
	/// </summary>
	/// <param name="schemaVersion">The unsupported schema version.</param>
	public UnsupportedSchemaException(long schemaVersion) : base($"unsupported release feed schema {schemaVersion}") => SchemaVersion = schemaVersion;

	/// <summary>
	/// The unsupported schema version from the manifest.
	/// </summary>
	public long SchemaVersion { get; }
}

/// <summary>
/// A manifest offers an artifact outside the Sydalix HTTPS host.
/// </summary>
public sealed class UntrustedUrlException : FeedException
{
	/// <summary>
	/// Creates the exception for the artifact URL the manifest offered.
	/// </summary>
	/// <param name="url">The rejected URL.</param>
	public UntrustedUrlException(string url) : base($"untrusted release artifact URL '{url}'") => Url = url;

	/// <summary>
	/// The rejected artifact URL from the manifest.
	/// </summary>
	public string Url { get; }
}

/// <summary>
/// A release feed cannot be decoded as a Sydalix manifest.
/// </summary>
public sealed class MalformedFeedException : FeedException
{
	/// <summary>
	/// Creates a typed exception while preserving decoding context.
	/// </summary>
	/// <param name="innerException">The decoding exception.</param>
	public MalformedFeedException(Exception innerException) : base("malformed release feed", innerException) { }
}

/// <summary>
/// Parses, validates, and selects artifacts from the Sydalix release manifest.
/// </summary>
public static class ReleaseFeed
{
	private const long SchemaVersion = 1;
	private const string Host = "releases.example";

	/// <summary>
	/// The manifest location fetched over Sydalix's HTTPS release host.
	/// </summary>
	public static readonly Uri Url = new("https://releases.example/releases/latest.json");

	/// <summary>
	/// The available update for the current platform, architecture, and kind, or <see langword="null"/> when none exists.
	/// </summary>
	/// <param name="feed">The UTF-8 JSON feed payload to parse.</param>
	/// <param name="currentVersion">The installed version used for update comparison.</param>
	/// <param name="platform">The platform identifier to select.</param>
	/// <param name="kind">The artifact kind to select.</param>
	public static Update? UpdateFrom(ReadOnlySpan<byte> feed, string currentVersion, string platform, string kind)
	{
		var manifest = Decode(feed);
		// The schema is checked before the version, so an unknown schema throws even when the
		// release is not newer.
		if (manifest.SchemaVersion is not SchemaVersion)
			throw new UnsupportedSchemaException(manifest.SchemaVersion);
		// Returning here skips the artifact search, so an untrusted URL in a release that is not
		// newer never throws.
		if (!ReleaseVersion.IsNewer(manifest.Version, currentVersion))
			return null;

		// Ordinal, case-sensitive matching. The first matching entry wins, and later duplicates
		// are ignored.
		var artifact = manifest.Artifacts.FirstOrDefault(artifact => artifact.Platform == platform && artifact.Kind == kind);
		if (artifact is null)
			return null;

		// A matching artifact with a non-HTTPS or foreign-host URL throws instead of moving on to
		// another entry.
		var url = TrustedUrl(artifact.Url) ?? throw new UntrustedUrlException(artifact.Url);
		// A checksum that fails the format check and a size of zero or less become null rather
		// than failing the update.
		return new Update(manifest.Version, url, Checksum(artifact.Sha256), artifact.Size is > 0 ? artifact.Size : null);
	}

	private static Manifest Decode(ReadOnlySpan<byte> feed)
	{
		try
		{
			// A JSON literal null payload turns into a JsonException here, so it is reported as
			// malformed like any decoding error.
			return JsonSerializer.Deserialize(feed, FeedJsonContext.Default.Manifest) ??
				throw new JsonException("null feed");
		}
		catch (JsonException exception)
		{
			throw new MalformedFeedException(exception);
		}
	}

	/// <summary>
	/// The host comparison ignores case. Only an absolute https URI on that exact host passes.
	/// </summary>
	private static Uri? TrustedUrl(string text) =>
		Uri.TryCreate(text, UriKind.Absolute, out var url) &&
			url.Scheme == Uri.UriSchemeHttps &&
			string.Equals(url.Host, Host, StringComparison.OrdinalIgnoreCase)
				? url
				: null;

	/// <summary>
	/// A digest must be exactly 64 ASCII hex characters, the hex length of SHA-256. Mixed case is
	/// normalized to lowercase.
	/// </summary>
	private static string? Checksum(string? text) =>
		text is { Length: 64 } && text.All(char.IsAsciiHexDigit)
			? text.ToLowerInvariant()
			: null;

	internal sealed record Manifest(
		[property: JsonPropertyName("schema")] long SchemaVersion,
		[property: JsonPropertyName("version")] string Version,
		[property: JsonPropertyName("artifacts")] IReadOnlyList<Artifact> Artifacts);

	internal sealed record Artifact(
		[property: JsonPropertyName("platform")] string Platform,
		[property: JsonPropertyName("kind")] string Kind,
		[property: JsonPropertyName("url")] string Url,
		[property: JsonPropertyName("sha256")] string? Sha256 = null,
		[property: JsonPropertyName("size")] long? Size = null);
}
