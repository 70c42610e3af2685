/*
 * Turns pismo XML text into a DeserializedPismo, a type from Core.Serialization.
 */
using Ixnoria.Ognivo.Core.Serialization;

namespace Ixnoria.Ognivo.Serialization {
    public interface IPismaXmlDeserializer {
        DeserializedPismo DeserializePismo(string pismoXml);
    }
}
