namespace Ixnoria.Launcher.Client.Parsers
{
    /// <summary>
    /// Text serializer; Deserialize must read what Serialize writes.
    /// </summary>
    public interface IParser
    {
        /// <summary>
        /// Deserializes string into type T.
        /// </summary>
        /// <param name="stringToParse"></param>
        /// <returns>Deserialized type T.</returns>
        T Deserialize<T>(string stringToParse);

        /// <summary>
        /// Serializes object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>String containing serialized object.</returns>
        string Serialize(object obj);
    }
}
