/*
 * Maps XML content onto plain string-valued objects for XmlSerializer: each public property is
 * bound by its XmlElement attribute to one child element, so reading an element's text fills the
 * matching property, and writing an object emits one element per non-null property. Two
 * independent classes are defined, and neither holds logic, shared state or a required call order.
 * Binding goes through ElementName, so renaming a property leaves the XML format unchanged, while
 * changing an attribute string stops existing XML from binding.
 */
using System.Xml.Serialization;
namespace Ixnoria.Contents
{
    /// <summary>
    /// Holds one string per bound element with no validation or defaults. An element missing from
    /// the input leaves its property null, and XmlSerializer relies on the implicit public
    /// parameterless constructor to create instances.
    /// </summary>
    public class UoKSiE
    {
        /// <summary>
        /// Element names are matched case-sensitively, as XML requires, so only this lowercase
        /// spelling binds here even though the property name is capitalized.
        /// </summary>
        [XmlElement(ElementName = "poczatek_podstawy_prawnej_do_wydatkow_gotowkowych")]
        public string Poczatek_podstawy_prawnej_do_wydatkow_gotowkowych { get; set; }
        [XmlElement(ElementName = "sa_wydatki_gotowkowe_z_art_39_2_uoksie")]
        public string Sa_wydatki_gotowkowe_z_art_39_2_uoksie { get; set; }
        /// <summary>
        /// UOKSIE_40a_1_n and UOKSIE_40a_1_ze_spojnikiem_n further down are separate elements, so
        /// filling one never fills the other.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_40a_1_n")]
        public string UOKSIE_40a_1_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_1_n")]
        public string UOKSIE_39_2_1_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_2_n")]
        public string UOKSIE_39_2_2_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_3_n")]
        public string UOKSIE_39_2_3_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_4_n")]
        public string UOKSIE_39_2_4_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_5_n")]
        public string UOKSIE_39_2_5_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_6_n")]
        public string UOKSIE_39_2_6_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_7_n")]
        public string UOKSIE_39_2_7_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_8_n")]
        public string UOKSIE_39_2_8_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_39_2_9_n")]
        public string UOKSIE_39_2_9_n { get; set; }
        [XmlElement(ElementName = "koniec_podstawy_prawnej_do_wydatkow_gotowkowych")]
        public string Koniec_podstawy_prawnej_do_wydatkow_gotowkowych { get; set; }
        /// <summary>
        /// As with every property here, an empty element such as an empty przecinek tag
        /// deserializes to an empty string rather than null, so a caller that tests for presence
        /// must treat the two cases separately.
        /// </summary>
        [XmlElement(ElementName = "przecinek")]
        public string Przecinek { get; set; }
        [XmlElement(ElementName = "spojnik_i_wstawiany_przed_ostatnim_punktem")]
        public string Spojnik_i_wstawiany_przed_ostatnim_punktem { get; set; }
        [XmlElement(ElementName = "dalsza_czesc_konca_podstawy_prawnej_do_wydatkow_gotowkowych")]
        public string Dalsza_czesc_konca_podstawy_prawnej_do_wydatkow_gotowkowych { get; set; }
        [XmlElement(ElementName = "UOKSIE_40a_1_ze_spojnikiem_n")]
        public string UOKSIE_40a_1_ze_spojnikiem_n { get; set; }
        /// <summary>
        /// This element name begins with a capital letter, unlike most names in the class, and must
        /// appear exactly so in the XML to bind.
        /// </summary>
        [XmlElement(ElementName = "Sentencja_Zakonczyc_art_816_par_3_kpc")]
        public string Sentencja_Zakonczyc_art_816_par_3_kpc { get; set; }
        [XmlElement(ElementName = "odeslanie_do_dalszej_czesci_uzasadnienia_prawnego")]
        public string Odeslanie_do_dalszej_czesci_uzasadnienia_prawnego { get; set; }
        [XmlElement(ElementName = "Sprawa_uoksie_wydatki_gotowkowe_pozostale_do_zaplaty")]
        public string Sprawa_uoksie_wydatki_gotowkowe_pozostale_do_zaplaty { get; set; }
        [XmlElement(ElementName = "wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych")]
        public string Wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych { get; set; }
        [XmlElement(ElementName = "uoksie_komorniowi_naleza_sie_oplaty_egzekucyjne")]
        public string Uoksie_komorniowi_naleza_sie_oplaty_egzekucyjne { get; set; }
        [XmlElement(ElementName = "UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_faktycznie_pobrana_oplata")]
        public string UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_faktycznie_pobrana_oplata { get; set; }
        [XmlElement(ElementName = "UOKSIE_49_2_dluznik")]
        public string UOKSIE_49_2_dluznik { get; set; }
        [XmlElement(ElementName = "UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]
        public string UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; set; }
        [XmlElement(ElementName = "UOKSIE_49_4_wierzyciel")]
        public string UOKSIE_49_4_wierzyciel { get; set; }
        [XmlElement(ElementName = "UOKSIE_53a_1_n")]
        public string UOKSIE_53a_1_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_53a_2_n")]
        public string UOKSIE_53a_2_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_57_dluznik_n")]
        public string UOKSIE_57_dluznik_n { get; set; }
        [XmlElement(ElementName = "UOKSIE_58_dluznik_n")]
        public string UOKSIE_58_dluznik_n { get; set; }
        [XmlElement(ElementName = "ukk_komorniowi_naleza_sie_oplaty_egzekucyjne")]
        public string Ukk_komorniowi_naleza_sie_oplaty_egzekucyjne { get; set; }
        [XmlElement(ElementName = "UKK_29_1_1_wierzyciel")]
        public string UKK_29_1_1_wierzyciel { get; set; }
        [XmlElement(ElementName = "UKK_29_1_2_dluznik")]
        public string UKK_29_1_2_dluznik { get; set; }
        [XmlElement(ElementName = "UKK_29_1_3_dluznik")]
        public string UKK_29_1_3_dluznik { get; set; }
        [XmlElement(ElementName = "UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]
        public string UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; set; }
        [XmlElement(ElementName = "UKK_29_3_dluznik")]
        public string UKK_29_3_dluznik { get; set; }
        [XmlElement(ElementName = "UKK_29_4_wierzyciel")]
        public string UKK_29_4_wierzyciel { get; set; }
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_zwolnienie")]
        public string UKK_29_4_wierzyciel_zwolnienie { get; set; }
        [XmlElement(ElementName = "UKK_30")]
        public string UKK_30 { get; set; }
        [XmlElement(ElementName = "odeslanie_do_kosztow_zastepstwa_prawnego")]
        public string Odeslanie_do_kosztow_zastepstwa_prawnego { get; set; }
    }
    /// <summary>
    /// A second serializable type in the same namespace, bound the same way. Nothing in UoKSiE
    /// refers to it, so its two elements bind only wherever this type itself is serialized or used
    /// as a member.
    /// </summary>
    public class Koszty_zastepstwa 
    {
        /// <summary>
        /// The two properties are independent strings: both may be set, both null, or either alone,
        /// because nothing here enforces a choice between them.
        /// </summary>
        [XmlElement(ElementName = "koszty_zastepstwa_przyznane_adwokatowi")]
        public string Koszty_zastepstwa_przyznane_adwokatowi { get; set; }
        [XmlElement(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu { get; set; }
    }
}
