/*
 * Maps one XML table element to objects through System.Xml.Serialization: a text Naglowek, a set
 * of child elements each bound to its own small Nazwa/Art class, and a closing Razem_wg_UKK_n text
 * value. XmlSerializer writes members in declaration order, so moving a property changes the
 * element order in the output. A child element missing from the input leaves its property null,
 * and null properties are omitted when writing.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents;

public class Tabela_WYDATKI_GOTOWKOWE_UKK
{
    /// <summary>
    /// Kept as raw text, so the serializer does no parsing or validation of its content.
    /// </summary>
    [XmlElement(ElementName = "Naglowek")]
    public string Naglowek { get; set; }

    /// <summary>
    /// The XML tag comes from ElementName, so renaming only the property leaves the tag unchanged,
    /// but editing the attribute value does not.
    /// </summary>
    [XmlElement(ElementName = "UKK_6_1_n")]
    public UKK_6_1_n UKK_6_1_n { get; set; }

    [XmlElement(ElementName = "UKK_6_2_n")]
    public UKK_6_2_n UKK_6_2_n { get; set; }

    [XmlElement(ElementName = "UKK_6_3_n")]
    public UKK_6_3_n UKK_6_3_n { get; set; }

    [XmlElement(ElementName = "UKK_6_4_n")]
    public UKK_6_4_n UKK_6_4_n { get; set; }

    /// <summary>
    /// The dluznik and wierzyciel rows are separate types with identical members, so each element
    /// binds only to its own property.
    /// </summary>
    [XmlElement(ElementName = "UKK_6_5_dluznik_n")]
    public UKK_6_5_dluznik_n UKK_6_5_dluznik_n { get; set; }

    [XmlElement(ElementName = "UKK_6_5_wierzyciel_n")]
    public UKK_6_5_wierzyciel_n UKK_6_5_wierzyciel_n { get; set; }

    [XmlElement(ElementName = "UKK_6_6_n")]
    public UKK_6_6_n UKK_6_6_n { get; set; }

    [XmlElement(ElementName = "UKK_6_7_n")]
    public UKK_6_7_n UKK_6_7_n { get; set; }

    [XmlElement(ElementName = "UKK_6_8_n")]
    public UKK_6_8_n UKK_6_8_n { get; set; }

    [XmlElement(ElementName = "UKK_6_9_diety_wierzyciel_n")]
    public UKK_6_9_diety_wierzyciel_n UKK_6_9_diety_wierzyciel_n { get; set; }

    [XmlElement(ElementName = "UKK_6_9_koszty_przejazdow_wierzyciel_n")]
    public UKK_6_9_koszty_przejazdow_wierzyciel_n UKK_6_9_koszty_przejazdow_wierzyciel_n { get; set; }

    [XmlElement(ElementName = "UKK_6_9_koszty_noclegow_wierzyciel_n")]
    public UKK_6_9_koszty_noclegow_wierzyciel_n UKK_6_9_koszty_noclegow_wierzyciel_n { get; set; }
        
    [XmlElement(ElementName = "UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_n")]
    public UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_n UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_n { get; set; }

    [XmlElement(ElementName = "UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n")]
    public UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n { get; set; }

    [XmlElement(ElementName = "UKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_n")]
    public UKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_n UKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_n { get; set; }

    [XmlElement(ElementName = "UKK_6_11_n")]
    public UKK_6_11_n UKK_6_11_n { get; set; }

    [XmlElement(ElementName = "UKK_15_3_dluznik_n")]
    public UKK_15_3_dluznik_n UKK_15_3_dluznik_n { get; set; }

    /// <summary>
    /// Held as a string, so no number format is checked on read and the text is written back
    /// unchanged.
    /// </summary>
    [XmlElement(ElementName = "razem_wg_UKK_n")]
    public string Razem_wg_UKK_n { get; set; }
}
