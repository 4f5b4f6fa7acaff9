#nullable enable

namespace Sydalix.Core.Release
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(global::System.Text.Json.JsonSerializerDefaults.General, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, RespectRequiredConstructorParameters = true, RespectNullableAnnotations = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ReleaseFeed.Manifest))]
    internal sealed partial class FeedJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
