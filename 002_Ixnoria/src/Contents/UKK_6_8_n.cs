/*
 * Two string properties that mirror the Nazwa and Art elements of a row.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents;

public class UKK_6_8_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}
