/*
 * Maps Nazwa and Art child elements to strings, which XmlSerializer writes in that order.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents;

public class UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}
