/*
 * Holds settings that are read and written with XmlSerializer. The Zapisuj* and UsunArchiwum
 * switches are written as attributes of the root element. OplataZaPrzelew and the nested database
 * and credential configurations are written as child elements.
 */
using System;
using Ixnoria.Common.Configuration;

namespace Ixnoria.Zusilla.Models.Settings;

[Serializable]
public class Settings : ISettings
{
    [System.Xml.Serialization.XmlAttribute(AttributeName = "ZapisujOdpowiedz")]
    public virtual bool ZapisujOdpowiedz { get; set; }

    [System.Xml.Serialization.XmlAttribute(AttributeName = "ZapisujOdpowiedzWWlasciwejSprawie")]
    public virtual bool ZapisujOdpowiedzWWlasciwejSprawie { get; set; }

    [System.Xml.Serialization.XmlAttribute(AttributeName = "ZapisujRachunek")]
    public virtual bool ZapisujRachunek { get; set; }

    [System.Xml.Serialization.XmlAttribute(AttributeName = "ZapisujPismaInne")]
    public virtual bool ZapisujPismaInne { get; set; }

    [System.Xml.Serialization.XmlAttribute(AttributeName = "UsunArchiwum")]
    public virtual bool UsunArchiwum { get; set; }

    /// <summary>
    /// Nullable, so a document without an OplataZaPrzelew element leaves this null rather than
    /// zero.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "OplataZaPrzelew")]
    public virtual decimal? OplataZaPrzelew { get; set; }
    
    /// <summary>
    /// Written under the element name IxnoriaDatabase rather than the property name.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "IxnoriaDatabase")]
    public virtual DatabaseConfiguration IxnoriaDatabaseConfiguration { get; set; }
    /// <summary>
    /// These properties have no XML attribute, so they and ZusCredentials are serialized as child
    /// elements named after the property itself.
    /// </summary>
    public virtual DatabaseConfiguration DatabaseConfiguration { get; set; }
    public virtual DatabaseConfiguration SkanyDatabaseConfiguration { get; set; }
    
    public virtual DatabaseConfiguration SzablonyDatabaseConfiguration { get; set; }
    public virtual CredentialsConfiguration ZusCredentials { get; set; }
}
