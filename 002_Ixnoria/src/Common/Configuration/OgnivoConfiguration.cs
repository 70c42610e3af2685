/*
 * Holds a certificate setting and two codes, KodUczestnika and KodUzytkownika, as XML elements.
 * Both constructors leave CertificateSetting non-null, and Clone gives the copy its own cloned
 * CertificateSetting rather than sharing the source's.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.CertificateSettings;
using Ixnoria.Common.Configuration.Interfaces;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class OgnivoConfiguration : IConfiguration
{
    [XmlElement(ElementName = "CertificateSetting")]
    public CertificateSetting CertificateSetting { get; set; }

    [XmlElement(ElementName = "KodUczestnika")]
    public string KodUczestnika { get; set; }

    [XmlElement(ElementName = "KodUzytkownika")]
    public string KodUzytkownika { get; set; }

    public OgnivoConfiguration()
    {
        CertificateSetting = new CertificateSetting();
    }

    public OgnivoConfiguration(string kodUczestnika, string kodUzytkownika, CertificateSetting certificateSetting)
    {
        KodUczestnika = kodUczestnika;
        KodUzytkownika = kodUzytkownika;
        // A null argument is replaced by a default setting, unlike
        // QualifiedSignatureConfiguration, which keeps null.
        CertificateSetting = certificateSetting ?? new CertificateSetting();
    }

    public object Clone()
    {
        var copy = (OgnivoConfiguration)MemberwiseClone();
        copy.CertificateSetting = CertificateSetting?.Clone() as CertificateSetting;

        return copy;
    }
}
