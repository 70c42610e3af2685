/*
 * Wraps one CertificateSetting as an XML element; Clone gives the copy its own cloned setting
 * rather than sharing the source's.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.CertificateSettings;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class QualifiedSignatureConfiguration : IConfiguration, ICloneable
{
    [XmlElement(ElementName = "CertificateSetting")]
    public CertificateSetting CertificateSetting { get; set; }

    public QualifiedSignatureConfiguration()
    {
        CertificateSetting = new CertificateSetting();
    }

    /// <summary>
    /// Stores the argument as is, so passing null leaves CertificateSetting null, and Clone then
    /// keeps it null too.
    /// </summary>
    public QualifiedSignatureConfiguration(CertificateSetting certificateSetting)
    {
        CertificateSetting = certificateSetting;
    }

    public object Clone()
    {
        var copy = (QualifiedSignatureConfiguration)MemberwiseClone();
        copy.CertificateSetting = CertificateSetting?.Clone() as CertificateSetting;

        return copy;
    }
}
