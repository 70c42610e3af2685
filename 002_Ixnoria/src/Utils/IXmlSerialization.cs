/*
 * XML serialization to and from byte arrays and files. An untyped Deserialize reads an XML string
 * into a runtime Type, with an optional Encoding.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace Ixnoria.Utils;

    public interface IXmlSerialization
    {
        T Deserialize<T>(byte[] serializedObjectAsBytes);
        T Deserialize<T>(string pathToFile);
        byte[] Serialize<T>(T objectToSerialize);
        void Serialize<T>(T objectToSerialize, string pathToFile);
        object Deserialize(string xmlContent, Type targetType, Encoding encoding = null);
    }
