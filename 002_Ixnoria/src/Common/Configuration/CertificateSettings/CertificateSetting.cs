using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;
using System.Xml.Serialization;

namespace Ixnoria.Common.Configuration.CertificateSettings;

/// <summary>
/// Represents the configuration settings for certificates, including subject, friendly name, thumbprint, and PIN. 
/// </summary>
/// <remarks>This class is used to manage and persist certificate-related information for operations
/// that require certificate usage. It includes properties for storing the certificate's subject name, friendly name,
/// thumbprint, and an encrypted PIN for secure access. Instances of this class are serializable, making it suitable
/// for configuration or storage scenarios. The <see cref="ICloneable"/> interface implementation allows for easy
/// duplication of settings. <br/> 
/// <br/>
/// 
/// Cert store: certlm.msc
/// 
/// </remarks>
[Serializable]
public class CertificateSetting : ICloneable, ISettings
{
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "CertificateSubject")]
    public string? CertificateSubject { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "CertificateFriendlyName")]
    public string? CertificateFriendlyName { get; set; }
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "CertificateThumbprint")]
    public string? CertificateThumbprint { get; set; }
    /// <summary>
    /// The PIN is the only encrypted field. Subject, friendly name and thumbprint are stored as
    /// plain text.
    /// </summary>
    [EncryptedElement]
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "CertificatePIN")]
    public string? CertificatePIN { get; set; }

    public CertificateSetting() { }

    /// <summary>
    /// The PIN comes before the thumbprint in the parameter list, unlike the property order. The
    /// friendly name is optional and stays null when omitted.
    /// </summary>
    public CertificateSetting(string certificateSubject, 
        string certificatePIN, 
        string thumbprint, 
        string? certificateFriendlyName = null)
    {
        CertificateSubject = certificateSubject;
        CertificatePIN = certificatePIN;
        CertificateFriendlyName = certificateFriendlyName;
        CertificateThumbprint = thumbprint;
    }

    /// <summary>
    /// Shallow copy; all members are immutable strings.
    /// </summary>
    public object? Clone() => MemberwiseClone();
}
