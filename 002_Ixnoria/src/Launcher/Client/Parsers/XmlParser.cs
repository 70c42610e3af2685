/*
 * Converts between objects and XML text with XmlSerializer, using in-memory strings; a serializer
 * is built on each call, from T when reading and from the object's runtime type when writing.
 */
using System.IO;
using System.Xml.Serialization;

namespace Ixnoria.Launcher.Client.Parsers
{
    public class XmlParser : IParser
    {
        public T Deserialize<T>(string stringToParse)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (TextReader reader = new StringReader(stringToParse))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        public string Serialize(object obj)
        {
            var serializer = new XmlSerializer(obj.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }
    }
}
