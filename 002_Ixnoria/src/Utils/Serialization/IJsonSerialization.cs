/*
 * Wrapper over Newtonsoft.Json with plain, explicit-settings and default-settings variants in both
 * directions. The default settings can be adjusted through an optional callback.
 */
using System;

using Newtonsoft.Json;

namespace Ixnoria.Utils.Serialization;

public interface IJsonSerialization
{
    T Deserialize<T>(string json);
    object Deserialize(string json);

    T Deserialize<T>(string json, JsonSerializerSettings settings);

    /// <summary>
    /// additionalConfiguration may be null; when it is given, it receives the
    /// JsonSerializerSettings to adjust.
    /// </summary>
    T DeserializeWithDefaultSettings<T>(string json, Action<JsonSerializerSettings>? additionalConfiguration = null);

    string Serialize<T>(T objectToSerialize);

    string Serialize<T>(T objectToSerialize, Formatting formatting, JsonSerializerSettings settings);

    string SerializeWithDefaultSettings<T>(T objectToSerialize, Action<JsonSerializerSettings>? additionalConfiguration = null);

    JsonSerializerSettings GetDefaultSettings(Action<JsonSerializerSettings>? additionalConfiguration = null);

    /// <summary>
    /// Writes the defaults into a settings object the caller already holds, whereas
    /// GetDefaultSettings returns one.
    /// </summary>
    void ApplyDefaultSettings(JsonSerializerSettings settings, Action<JsonSerializerSettings>? additionalConfiguration = null);
}
