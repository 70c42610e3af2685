using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration.MailSettings;

/// <summary>
/// Represents the configuration settings for an IMAP (Internet Message Access Protocol) server, including
/// server details, authentication information, and folder configuration.
/// </summary>
/// <remarks>This class is used to store and manage IMAP server settings, such as the server address, port,
/// sent folder location, and user authentication details. Sensitive properties, such as password, are marked with
/// <see cref="EncryptedElementAttribute"/> to ensure secure handling during serialization or storage. Instances of this
/// class are <see cref="Serializable"/> and can be used for configuration persistence or transfer.</remarks>
[Serializable]
public class IMAPSettings: ICloneable, ISettings
{
    /// <summary>
    /// Port is kept as text, so nothing here checks that it is numeric.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "IMAPServer")]
    public string? Server { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "IMAPPort")]
    public string? Port { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "IMAPSentFolder")]
    public string? SentFolder { get; set; }
    /// <summary>
    /// "Username" and "Password" are element names shared with the other settings classes, so the
    /// encryption scan tells them apart by declaring type.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Username")]
    public string? Username { get; set; }
    /// <summary>
    /// Marked for GetEncryptedElementNames, which reports it by its XML name "Password", not by the
    /// property name.
    /// </summary>
    [EncryptedElement]
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Password")]
    public string? Password { get; set; }

    public IMAPSettings() { }

    public IMAPSettings(string server, string port, string sentFolder, string username, string password)
    {
        Server = server;
        Port = port;
        SentFolder = sentFolder;
        Username = username;
        Password = password;
    }

    /// <summary>
    /// Shallow copy. All fields are strings, so the copy and the original share no state that
    /// either can change.
    /// </summary>
    public object? Clone() => MemberwiseClone();
}
