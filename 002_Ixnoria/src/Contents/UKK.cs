/*
 * Holds a flat set of text values that XmlSerializer reads from or writes to XML, one child
 * element per property, with no logic of its own. Each property is tied by XmlElement to a fixed
 * element name, so the XML names, not the C# property names, decide what is matched. Values stay
 * as raw strings and nothing here parses or checks them. Callers get whatever text the element
 * held, or null when the element was absent.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    /// <summary>
    /// XmlSerializer creates instances through the implicit public parameterless constructor and
    /// fills the public get/set properties. Adding a constructor with parameters without also
    /// keeping a parameterless one would stop deserialization.
    /// </summary>
    public class UKK
    {
		/// <summary>
		/// Every property sets ElementName explicitly. Renaming a C# property therefore leaves the
		/// XML unchanged. Editing an ElementName string changes which element is read, and existing
		/// XML that uses the old name would then leave that property null.
		/// </summary>
		[XmlElement(ElementName="poczatek_podstawy_prawnej_do_wydatkow_gotowkowych")]  
    public string Poczatek_podstawy_prawnej_do_wydatkow_gotowkowych { get; set; }

		[XmlElement(ElementName="sa_wydatki_gotowkowe_z_art_6_ukk")]  
    public string Sa_wydatki_gotowkowe_z_art_6_ukk { get; set; }

		[XmlElement(ElementName="UKK_15_3_dluznik_n")]  
    public string UKK_15_3_dluznik_n { get; set; }

		[XmlElement(ElementName="UKK_6_1_n")]  
    public string UKK_6_1_n { get; set; }

		[XmlElement(ElementName="UKK_6_2_n")]  
    public string UKK_6_2_n { get; set; }

		[XmlElement(ElementName="UKK_6_3_n")]  
    public string UKK_6_3_n { get; set; }

		[XmlElement(ElementName="UKK_6_4_n")]  
    public string UKK_6_4_n { get; set; }

		[XmlElement(ElementName="UKK_6_5_n")]  
    public string UKK_6_5_n { get; set; }

		[XmlElement(ElementName="UKK_6_6_n")]  
    public string UKK_6_6_n { get; set; }

		[XmlElement(ElementName="UKK_6_7_n")]  
    public string UKK_6_7_n { get; set; }

		[XmlElement(ElementName="UKK_6_8_n")]  
    public string UKK_6_8_n { get; set; }

		[XmlElement(ElementName="UKK_6_9_n")]  
    public string UKK_6_9_n { get; set; }

		[XmlElement(ElementName="UKK_6_10_n")]  
    public string UKK_6_10_n { get; set; }

		[XmlElement(ElementName="UKK_6_11_n")]  
    public string UKK_6_11_n { get; set; }

		/// <summary>
		/// The element name here is lowercase while the property starts with a capital letter. XML
		/// names are case-sensitive, so the ElementName must keep this exact spelling to match.
		/// </summary>
		[XmlElement(ElementName="przecinek")]  
    public string Przecinek { get; set; }

		[XmlElement(ElementName="koniec_podstawy_prawnej_do_wydatkow_gotowkowych")]  
    public string Koniec_podstawy_prawnej_do_wydatkow_gotowkowych { get; set; }

		[XmlElement(ElementName="spojnik_i_wstawiany_przed_ostatnim_punktem")]  
    public string Spojnik_i_wstawiany_przed_ostatnim_punktem { get; set; }

		[XmlElement(ElementName="dalsza_czesc_konca_podstawy_prawnej_do_wydatkow_gotowkowych")]  
    public string Dalsza_czesc_konca_podstawy_prawnej_do_wydatkow_gotowkowych { get; set; }

		/// <summary>
		/// This element is distinct from the UKK_15_3_dluznik_n element above despite the shared
		/// prefix. A missing value in one never falls back to the other.
		/// </summary>
		[XmlElement(ElementName="UKK_15_3_dluznik_ze_spojnikiem_n")]  
    public string UKK_15_3_dluznik_ze_spojnikiem_n { get; set; }

		[XmlElement(ElementName="Sentencja_Zakonczyc_art_816_par_3_kpc")]  
    public string Sentencja_Zakonczyc_art_816_par_3_kpc { get; set; }

		[XmlElement(ElementName="Sprawa_ukk_wydatki_gotowkowe_pozostale_do_zaplaty")]  
    public string Sprawa_ukk_wydatki_gotowkowe_pozostale_do_zaplaty { get; set; }

		[XmlElement(ElementName="wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych")]  
    public string Wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych { get; set; }

		[XmlElement(ElementName="ukk_komorniowi_naleza_sie_oplaty_egzekucyjne")]  
    public string Ukk_komorniowi_naleza_sie_oplaty_egzekucyjne { get; set; }

		[XmlElement(ElementName="UKK_24")]  
    public string UKK_24 { get; set; }

		/// <summary>
		/// Long element names must match the XML character for character, including the digits
		/// inside them. Those digits are only part of the name, and nothing in this class compares
		/// any amount against them.
		/// </summary>
		[XmlElement(ElementName="UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_200_zl")]  
    public string UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_200_zl { get; set; }

		[XmlElement(ElementName="UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_200_zl")]  
    public string UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_200_zl { get; set; }

		[XmlElement(ElementName="UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_300_zl_rozne_sposoby_egzekucji")]  
    public string UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_300_zl_rozne_sposoby_egzekucji { get; set; }

		[XmlElement(ElementName="UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_300_zl_rozne_sposoby_egzekucji")]  
    public string UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_300_zl_rozne_sposoby_egzekucji { get; set; }

		[XmlElement(ElementName="UKK_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_wieksza_od_150_zl")]  
    public string UKK_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_wieksza_od_150_zl { get; set; }

		[XmlElement(ElementName="UKK_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_mniejsza_od_150_zl")]  
    public string UKK_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_mniejsza_od_150_zl { get; set; }

		/// <summary>
		/// Properties that come in pairs with near-identical names are independent. The class does
		/// not stop both from being set, or neither.
		/// </summary>
		[XmlElement(ElementName="UKK_27_1_10_UKK_plus_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_wieksza_od_300_zl_Mn")]  
    public string UKK_27_1_10_UKK_plus_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_wieksza_od_300_zl_Mn { get; set; }

		[XmlElement(ElementName="UKK_27_1_10_UKK_plus_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_mniejsza_od_300_zl_Mn")]  
    public string UKK_27_1_10_UKK_plus_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_mniejsza_od_300_zl_Mn { get; set; }

		[XmlElement(ElementName="UKK_29_1_1_wierzyciel")]  
    public string UKK_29_1_1_wierzyciel { get; set; }

		[XmlElement(ElementName="UKK_29_1_2_dluznik")]  
    public string UKK_29_1_2_dluznik { get; set; }

		[XmlElement(ElementName="UKK_29_1_3_dluznik")]  
    public string UKK_29_1_3_dluznik { get; set; }

		/// <summary>
		/// A property that is null is left out when the object is serialized. Reading that output
		/// back yields null again, not an empty string.
		/// </summary>
		[XmlElement(ElementName="UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]  
    public string UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; set; }

		[XmlElement(ElementName="UKK_29_3_dluznik")]  
    public string UKK_29_3_dluznik { get; set; }

		[XmlElement(ElementName="UKK_29_4_wierzyciel")]  
    public string UKK_29_4_wierzyciel { get; set; }

		[XmlElement(ElementName="UKK_29_4_wierzyciel_zwolnienie")]  
    public string UKK_29_4_wierzyciel_zwolnienie { get; set; }

		[XmlElement(ElementName="UKK_30")]  
    public string UKK_30 { get; set; }

		[XmlElement(ElementName="UKK_44_n")]  
    public string UKK_44_n { get; set; }

		/// <summary>
		/// An element that is present but empty deserializes to an empty string rather than null.
		/// Code that must tell "blank" apart from "absent" has to check for both cases.
		/// </summary>
		[XmlElement(ElementName="odeslanie_do_kosztow_zastepstwa_prawnego")]  
    public string Odeslanie_do_kosztow_zastepstwa_prawnego { get; set; }
    }
}
