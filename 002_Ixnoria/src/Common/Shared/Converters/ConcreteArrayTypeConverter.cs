/*
 * A Newtonsoft.Json converter that reads a JSON array as TConcrete elements and returns them cast
 * into a TInterface array. Writing is left to the serializer's normal handling of the runtime
 * value.
 */
using System.Linq;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.Converters
{
    public class ConcreteArrayTypeConverter<TConcrete, TInterface> : JsonConverter
    {
        /// <summary>
        /// Returns true for every type, so the converter acts wherever it is attached.
        /// </summary>
        public override bool CanConvert(System.Type objectType)
        {
            return true;
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            // JSON null yields null through the null-conditional operator. If TConcrete cannot be
            // cast to TInterface, ToArray throws InvalidCastException.
            return serializer.Deserialize<TConcrete[]>(reader)?.Cast<TInterface>().ToArray();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
