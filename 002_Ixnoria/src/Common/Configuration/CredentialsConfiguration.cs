/*
 * A username and password pair serialized to XML, with the password carrying the EncryptedElement
 * attribute.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class CredentialsConfiguration : IConfiguration
{
    [XmlElement(ElementName = "Username")]
    public string Username { get; set; }


    [XmlElement(ElementName = "Password")]
    [EncryptedElement]
    public string Password { get; set; }

    /// <summary>
    /// XmlSerializer needs this parameterless constructor to create the object before filling its
    /// properties.
    /// </summary>
    public CredentialsConfiguration()
    {

    }

    public CredentialsConfiguration(string username, string password)
    {
        Username = username;
        Password = password;
    }

    /// <summary>
    /// MemberwiseClone gives an independent copy because both members are strings.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }
}
