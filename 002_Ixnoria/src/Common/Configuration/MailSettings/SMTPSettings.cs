using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration.MailSettings;

/// <summary>
/// Represents the configuration settings for SMTP (Simple Mail Transfer Protocol) <br/>
/// , including server details,<br/>
/// sender information, and credentials.
/// </summary>
/// <remarks>This class is used to store and manage the settings required for sending emails via an SMTP server. 
/// It encapsulates properties such as the server address, port, sender information, and authentication 
/// credentials. Sensitive properties, such as the password, are marked with attributes to ensure secure handling else 
/// serialized on disk. 
/// Instances of this class are serializable, making it suitable for configuration storage or transfer.</remarks>
[Serializable]
public class SMTPSettings : ICloneable, ISettings
{
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "SMTPServer")]
    public string? Server { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "SMTPPort")]
    public string? Port { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "SMTPSenderAddress")]
    public string? SenderAddress { get; set; }
    /// <summary>
    /// SenderName is written under its own element name next to SenderAddress. Both are plain text.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "SMTPSenderName")]
    public string? SenderName { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Username")]
    public string? Username { get; set; }
    /// <summary>
    /// Must keep both attributes. The scan skips an EncryptedElement property that has no
    /// XmlElement name.
    /// </summary>
    [EncryptedElement]
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Password")]
    public string? Password { get; set; }

    public SMTPSettings() { }

    /// <summary>
    /// The arguments are assigned in the same order as the parameters. Callers must pass the sender
    /// address before the sender name.
    /// </summary>
    public SMTPSettings(string server, string port, string senderAddress,
        string senderName, string username, string password)
    {
        Server = server;
        Port = port;
        SenderAddress = senderAddress;
        SenderName = senderName;
        Username = username;
        Password = password;
    }

    /// <summary>
    /// Shallow copy. For a deep copy of a whole configuration, use ConfigurationHelpers.Clone.
    /// </summary>
    public object? Clone() => MemberwiseClone();
}
