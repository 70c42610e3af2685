using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration.MailSettings;

/// <summary>
/// Represents the configuration settings for accessing a POP email server.
/// </summary>
/// <remarks>This class encapsulates the necessary information for connecting to a POP email server, including
/// the server address, port, and authentication credentials. It supports uses where email client applications require
/// secure communication setup and credential management.</remarks>
[Serializable]
public class POPSettings : ICloneable, ISettings
{
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "POPServer")]
    public string? Server { get; set; }
    /// <summary>
    /// Port is text, as in the IMAP and SMTP settings.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "POPPort")]
    public string? Port { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Username")]
    public string? Username { get; set; }
    /// <summary>
    /// Found by the encryption scan only because it also carries an XmlElement name.
    /// </summary>
    [EncryptedElement]
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Password")]
    public string? Password { get; set; }

    public POPSettings() { }

    public POPSettings(string server, string port, string username, string password)
    {
        Server = server;
        Port = port;
        Username = username;
        Password = password;
    }

    /// <summary>
    /// Shallow copy, which is enough while every field is an immutable string.
    /// </summary>
    public object? Clone() => MemberwiseClone();
}
