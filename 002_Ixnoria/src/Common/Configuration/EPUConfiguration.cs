/*
 * Holds a username, password and API key as XML elements, with the password carrying the
 * EncryptedElement attribute.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class EPUConfiguration : IConfiguration, ICloneable
{
    [XmlElement(ElementName = "Username")]
    public string Username { get; set; }

    [XmlElement(ElementName = "Password")]
    [EncryptedElement]
    public string Password { get; set; }

    [XmlElement(ElementName = "APIKey")]
    public string APIKey { get; set; }

    /// <summary>
    /// Needed by XmlSerializer, which creates the object empty and then sets properties from the
    /// elements.
    /// </summary>
    public EPUConfiguration()
    {

    }

    public EPUConfiguration(string username, string password, string apiKey)
    {
        Username = username;
        Password = password;
        APIKey = apiKey;
    }

    /// <summary>
    /// The cast only narrows the type; the shallow copy is independent because all members are
    /// strings.
    /// </summary>
    public object Clone()
    {
        var copy = (EPUConfiguration)MemberwiseClone();
        return copy;
    }
}
