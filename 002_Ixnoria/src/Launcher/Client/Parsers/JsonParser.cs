using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;

namespace Ixnoria.Launcher.Client.Parsers
{
    /// <summary>
    /// The JsonParser class is responsible for parsing JSON data into objects using their corresponding classes.
    /// It uses the Newtonsoft.Json library for the parsing.
    /// </summary>
    public class JsonParser : IParser
    {
        /// <summary>
        /// The default instance of the JsonParser class.
        /// </summary>
        private static readonly IParser _default = new JsonParser();

        /// <summary>
        /// Default instance of the JsonParser class.
        /// </summary>
        public static IParser Default { get => _default; }

        /// <summary>
        /// Deserializes the specified JSON string into an object of type T.
        /// </summary>
        /// <typeparam name="T">The type of the object to deserialize the JSON string into.</typeparam>
        /// <param name="jsonString">The JSON string to deserialize.</param>
        /// <returns>An object of type T that was deserialized from the JSON string.</returns>
        public T Deserialize<T>(string jsonString)
        {
            return JsonConvert.DeserializeObject<T>(jsonString, new VersionConverter());
        }

        /// <summary>
        /// Serializes the specified object into a JSON string.
        /// </summary>
        /// <param name="obj">The object to serialize.</param>
        /// <returns>A JSON string that was serialized from the object.</returns>
        public string Serialize(object obj)
        {
            // Uses the same converter as Deserialize so serialized versions read back identically.
            return JsonConvert.SerializeObject(obj, new VersionConverter());
        }

    }
}
