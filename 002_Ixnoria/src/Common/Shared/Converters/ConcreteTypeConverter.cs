/*
 * A Newtonsoft.Json converter that reads any target as TConcrete, so an interface- or
 * abstract-typed member can be filled with a concrete instance. Writing uses the serializer as is.
 */
using Newtonsoft.Json;


namespace Ixnoria.Common.Shared.Converters
{
    public class ConcreteTypeConverter<TConcrete> : JsonConverter
    {
        /// <summary>
        /// Accepts every type, so the attachment site alone decides where it applies.
        /// </summary>
        public override bool CanConvert(System.Type objectType)
        {
            return true;
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            return serializer.Deserialize<TConcrete>(reader);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
