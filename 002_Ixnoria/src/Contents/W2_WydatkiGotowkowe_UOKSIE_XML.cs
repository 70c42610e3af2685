/*
 * Declares plain property bags that System.Xml.Serialization maps to and from XML.
 * Tabela_WYDATKI_GOTOWKOWE_UOKSIE holds a Naglowek string, one child object per named UOKSIE
 * element and a closing total string. Each UKK_ class holds only a Nazwa and an Art string. None
 * of the types carries logic: an XmlSerializer fills the public setters when reading and reads the
 * getters when writing, matching each property only by the name in its XmlElement attribute.
 */
using EnumsNET;
using Newtonsoft.Json.Linq;
using Optional.Linq;
using System.ComponentModel.Design;
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    //W2 Wydatki gotówkowe UOKSiE XML --------
    public class Tabela_WYDATKI_GOTOWKOWE_UOKSIE
    {
        /// <summary>
        /// Kept as a string, so whatever text the Naglowek element holds is read as written; when
        /// the element is absent, the property stays null after deserialization.
        /// </summary>
        [XmlElement(ElementName = "Naglowek")]
        public string Naglowek { get; set; }
        /// <summary>
        /// Each property from here on is a reference type named like its element. An element
        /// missing from the input leaves its property null, and a null property writes no element
        /// on output, so every child is in effect optional.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_39_2_1_n")]
        public UOKSIE_39_2_1_n UOKSIE_39_2_1_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_2_n")]
        public UOKSIE_39_2_2_n UOKSIE_39_2_2_n { get; set; }
        /// <summary>
        /// The ElementName strings must match the XML tags exactly, including case. Renaming a C#
        /// property is harmless, but changing one of these strings stops existing documents from
        /// filling that property.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_n")]
        public UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_n UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_n")]
        public UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_n UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n")]
        public UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n")]
        public UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_4_n")]
        public UOKSIE_39_2_4_n UOKSIE_39_2_4_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n")]
        public UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n")]
        public UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_diety_dluznik_n")]
        public UOKSIE_39_2_5_diety_dluznik_n UOKSIE_39_2_5_diety_dluznik_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_diety_wierzyciel_n")]
        public UOKSIE_39_2_5_diety_wierzyciel_n UOKSIE_39_2_5_diety_wierzyciel_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n")]
        public UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n")]
        public UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n")]
        public UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n")]
        public UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n")]
        public UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_n")]
        public UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_n UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_n")]
        public UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_n UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_7_n")]
        public UOKSIE_39_2_7_n UOKSIE_39_2_7_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_8_n")]
        public UOKSIE_39_2_8_n UOKSIE_39_2_8_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_9_n")]
        public UOKSIE_39_2_9_n UOKSIE_39_2_9_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_40a_1_n")]
        public UOKSIE_40a_1_n UOKSIE_40a_1_n { get; set; }
        /// <summary>
        /// The tag is razem_wg_UOKSIE_n with a lowercase r, while the property is
        /// Razem_wg_UOKSIE_n; the attribute decides, so the XML keeps the lowercase form. Because
        /// it is stored as a string, the total is not parsed or checked against the items above.
        /// Text such as 12,50 loads as written, and an empty element gives an empty string.
        /// </summary>
        [XmlElement(ElementName = "razem_wg_UOKSIE_n")]
        public string Razem_wg_UOKSIE_n { get; set; }

    }

    /// <summary>
    /// Uses the same two-member shape as every other UKK_ class below: a Nazwa child and an Art
    /// child, both read as raw strings and left null when missing.
    /// </summary>
    public class UKK_24
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        /// <summary>
        /// Art is text rather than a number, so leading zeros or letters in the value survive a
        /// read and write round trip unchanged.
        /// </summary>
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    /// <summary>
    /// Has no constructor, so XmlSerializer uses the implicit public parameterless one, which it
    /// requires. Adding a constructor with parameters without also keeping a parameterless one
    /// would stop this class from being serialized.
    /// </summary>
    public class UKK_27_1_10
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    public class UKK_27_2_3
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    /// <summary>
    /// The numbered wierzyciel1 to wierzyciel3 and dluznik1 to dluznik3 classes are separate types
    /// with identical members. A value of one cannot be assigned where another is expected, so
    /// moving data between them means copying Nazwa and Art by hand.
    /// </summary>
    public class UKK_29_1_1_wierzyciel1
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    public class UKK_29_1_1_wierzyciel2
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    public class UKK_29_1_1_wierzyciel3
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    /// <summary>
    /// Same Nazwa and Art element names as the wierzyciel classes; only the class name tells these
    /// apart, since their XML content looks alike.
    /// </summary>
    public class UKK_29_1_2_dluznik1
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    public class UKK_29_1_2_dluznik2
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    public class UKK_29_1_2_dluznik3
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    /// <summary>
    /// Same two-string mapping again. Any change to Nazwa or Art here has to be repeated in each
    /// sibling class to keep their XML shapes matching.
    /// </summary>
    public class UKK_29_1_3_dluznik1
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }

    /// <summary>
    /// Mirrors UKK_29_1_3_dluznik1 member for member, so both serialize to the same child elements
    /// under whatever tag refers to them.
    /// </summary>
    public class UKK_29_1_3_dluznik2
    {
        [XmlElement(ElementName = "Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement(ElementName = "Art")]
        public string Art { get; set; }
    }
}
