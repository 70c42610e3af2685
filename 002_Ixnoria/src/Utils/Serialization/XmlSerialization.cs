/*
 * Converts objects to and from XML text, files and byte arrays using XmlSerializer. Each call
 * builds a new serializer for the requested type, and no state is shared between calls, so one
 * Default instance can serve every caller. Writing to a string or a file goes through
 * SerializeToXmlString, which gives indented output and can set namespaces and drop the XML
 * declaration. Reading accepts a file path, a byte array, or a string that is first encoded to
 * bytes.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Ixnoria.Utils.Serialization;

public class XmlSerialization : IXmlSerialization
{
    #region Fields

    private static readonly IXmlSerialization _instance = new XmlSerialization();

    #endregion

    #region Public and private methods

    public static IXmlSerialization Default => _instance;

    /// <summary>
    /// The file contents come from SerializeToXmlString with its defaults: indented, with an XML
    /// declaration, and with the serializer's own namespace handling.
    /// </summary>
    public void Serialize<T>(T objectToSerialize, string pathToFile)
    {
        var serializedObjectAsString = SerializeToXmlString(objectToSerialize);
        File.WriteAllText(pathToFile, serializedObjectAsString);
    }

    public string SerializeToXmlString<T>(T objectToSerialize, Action<XmlSerializerNamespaces> namespacesConfig = null, bool omitXmlDeclaration = false)
    {
        // The serializer is built for the static type T, not for objectToSerialize.GetType().
        var typeOfObjectToSerialize = typeof(T);
        return SerializeToXmlString(objectToSerialize, typeOfObjectToSerialize, namespacesConfig, omitXmlDeclaration);
    }

    public string SerializeToXmlString(object objectToSerialize, Type typeOfObjectToSerialize, Action<XmlSerializerNamespaces> namespacesConfig = null, bool omitXmlDeclaration = false)
    {
        XmlSerializerNamespaces ns = null;
        // A namespace table is built only when a callback is given, so the Serialize overload
        // without namespaces is used otherwise.
        if (namespacesConfig != null)
        {
            ns = new XmlSerializerNamespaces();
            namespacesConfig(ns);
        }

        var settings = new XmlWriterSettings
        {
            Indent = true,
            OmitXmlDeclaration = omitXmlDeclaration
        };
        using (TextWriter textWriter = new Utf8StringWriter())
        using (var xmlWriter = XmlWriter.Create(textWriter, settings))
        {
            var targetSerializer = new XmlSerializer(typeOfObjectToSerialize);
            if (ns != null)
                targetSerializer.Serialize(xmlWriter, objectToSerialize, ns);
            else
                targetSerializer.Serialize(xmlWriter, objectToSerialize);
            return textWriter.ToString();
        }
    }

    public T Deserialize<T>(string pathToFile)
    {
        using (var file = new FileStream(pathToFile, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            var targetSerializer = new XmlSerializer(typeof(T));
            var deserializedObject = (T)targetSerializer.Deserialize(file);
            return deserializedObject;
        }
    }

    public byte[] Serialize<T>(T objectToSerialize)
    {
        using (var ms = new MemoryStream())
        {
            var targetSerializer = new XmlSerializer(typeof(T));
            targetSerializer.Serialize(ms, objectToSerialize);
            return ms.ToArray();
        }
    }

    public T Deserialize<T>(byte[] serializedObjectAsBytes)
    {
        using (var ms = new MemoryStream(serializedObjectAsBytes))
        {
            var targetSerializer = new XmlSerializer(typeof(T));
            return (T)targetSerializer.Deserialize(ms);
        }
    }

    public object Deserialize(string xmlContent, Type targetType, Encoding encoding = null)
    {
        // UTF-8 by default matches the encoding that SerializeToXmlString declares.
        encoding = encoding ?? Encoding.UTF8;
        using (var ms = new MemoryStream(encoding.GetBytes(xmlContent)))
        {
            var targetSerializer = new XmlSerializer(targetType);
            return targetSerializer.Deserialize(ms);
        }
    }

    /// <summary>
    /// StringWriter reports UTF-16 by default. Overriding Encoding makes XmlWriter write
    /// encoding="utf-8" in the declaration even though the text is built in a string.
    /// </summary>
    private class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }

    #endregion
}
