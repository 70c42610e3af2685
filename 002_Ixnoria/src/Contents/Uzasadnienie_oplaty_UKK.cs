/*
 * Holds a flat set of string values that XmlSerializer reads from and writes to XML, one child
 * element per property. Each of the 44 properties is a plain get/set wrapper over its own private
 * field, with no checks, conversion or links between them. The class therefore keeps no rules of
 * its own: any string, empty or null, is stored exactly as given. The XmlElement attributes fix
 * each element name, so the XML layout depends on those strings rather than on the C# member
 * names. There is no required call order: the serializer creates the instance through the implicit
 * parameterless constructor, then sets whichever properties have matching elements.
 */
using System.Xml.Serialization;
namespace Ixnoria.Contents;
/// <summary>
/// XmlSerializer needs this type to have a parameterless constructor, and here the implicit one
/// supplies it. Adding only a constructor with parameters would remove it and break
/// deserialization.
/// </summary>
public class Uzasadnienie_oplaty_UKK
{
	/// <summary>
	/// Every backing field starts as null and stays null after deserialization when its element is
	/// absent. XmlSerializer leaves a null string property out of the output, so absence and null
	/// round-trip to each other. An empty string, by contrast, is written as an empty element and
	/// read back as an empty string.
	/// </summary>
	private string ukk24;
	private string ukk27Plus27CaloscWieksza300Mn;
	private string ukk27_1_10CaloscWieksza300Rozne;
	private string ukk27_1_10CaloscWieksza200;
	private string ukk27_2_3CaloscWieksza150;
	private string ukk27Plus27CzescMniejsza300Mn;
	private string ukk27_1_10CzescMniejsza300Rozne;
	private string ukk27_1_10CzescMniejsza200;
	private string ukk27_2_3CzescMniejsza150;
	private string ukk27Plus27MinimalnaMniejsza300Mn;
	private string ukk27_1_10MinimalnaMniejsza300Rozne;
	private string ukk27_1_10MinimalnaMniejsza200;
	private string ukk27_2_3MinimalnaMniejsza150;
	private string dalszaCzesc;
	private string ukk27Plus27Pz;
	private string ukk27Plus27CaloscSciagnieta;
	private string ukk24FaktyczniePobrana;
	private string ukk29_1_1Wierzyciel1;
	private string ukk29_1_1Wierzyciel2;
	private string ukk29_1_1Wierzyciel3;
	private string ukk29_1_2Dluznik1;
	private string ukk29_1_2Dluznik2;
	private string ukk29_1_2Dluznik3;
	private string ukk29_1_3Dluznik1;
	private string ukk29_1_3Dluznik2;
	private string ukk29_1_3Dluznik3;
	private string ukk29_3Dluznik1;
	private string ukk29_3Dluznik2;
	private string ukk29_3Dluznik3;
	private string ukk29_4WierzycielZwolnienie;
	private string ukk29_4Wierzyciel;
	private string ukk29_4NiePomniejszone;
	private string ukk29_4PomniejszoneWCzesci;
	private string ukk29_4PomniejszoneWCalosci;
	private string ukk29_4NieUregulowana;
	private string ukk29_4WCzesciUregulowana;
	private string ukk29_4WCalosciUregulowana;
	private string ukk30NieceloweWszczecie;
	private string ukk30WskazanieOsoby;
	private string ukk44nPobranaOplata;
	private string ukk44nCzyZwrocona;
	private string splataZwroconaWCalosci;
	private string splataZwroconaWCzesci;
	private string splataNieZwrocona;
	/// <summary>
	/// The element name matches the property name exactly. Renaming the property alone changes
	/// nothing in the XML, but editing the ElementName string stops existing documents from filling
	/// this field.
	/// </summary>
	[XmlElement(ElementName = "UKK_24")]
	public string UKK_24
	{
		get
		{
			return ukk24;
		}
		set
		{
			ukk24 = value;
		}
	}
	/// <summary>
	/// XML puts no length limit on element names, but this one must match character for character,
	/// including case. XML names are case-sensitive, and by default XmlSerializer skips an unknown
	/// element without error, so a near-miss leaves the field null.
	/// </summary>
	[XmlElement(ElementName = "UKK_27_1_10_UKK_plus_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_wieksza_od_300_zl_Mn")]
	public string UKK_27_1_10_UKK_plus_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_wieksza_od_300_zl_Mn
	{
		get
		{
			return ukk27Plus27CaloscWieksza300Mn;
		}
		set
		{
			ukk27Plus27CaloscWieksza300Mn = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_300_zl_rozne_sposoby_egzekucji")]
	public string UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_300_zl_rozne_sposoby_egzekucji
	{
		get
		{
			return ukk27_1_10CaloscWieksza300Rozne;
		}
		set
		{
			ukk27_1_10CaloscWieksza300Rozne = value;
		}
	}
	/// <summary>
	/// Like every member here, this is kept as a string: no parsing, rounding or format check
	/// happens. Whatever text the element holds is returned unchanged, and any conversion to a
	/// number is up to the caller.
	/// </summary>
	[XmlElement(ElementName = "UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_200_zl")]
	public string UKK_27_1_10_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_wieksza_od_200_zl
	{
		get
		{
			return ukk27_1_10CaloscWieksza200;
		}
		set
		{
			ukk27_1_10CaloscWieksza200 = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_wieksza_od_150_zl")]
	public string UKK_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_wieksza_od_150_zl
	{
		get
		{
			return ukk27_2_3CaloscWieksza150;
		}
		set
		{
			ukk27_2_3CaloscWieksza150 = value;
		}
	}
	/// <summary>
	/// The calosci, czesci and minimalna groups reuse the same pattern of names with small
	/// differences. When adding or editing one, copy the ElementName with care, because a typo
	/// silently maps the value to a different or unknown element.
	/// </summary>
	[XmlElement(ElementName = "UKK_27_1_10_UKK_plus_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_mniejsza_od_300_zl_Mn")]
	public string UKK_27_1_10_UKK_plus_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_mniejsza_od_300_zl_Mn
	{
		get
		{
			return ukk27Plus27CzescMniejsza300Mn;
		}
		set
		{
			ukk27Plus27CzescMniejsza300Mn = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_300_zl_rozne_sposoby_egzekucji")]
	public string UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_300_zl_rozne_sposoby_egzekucji
	{
		get
		{
			return ukk27_1_10CzescMniejsza300Rozne;
		}
		set
		{
			ukk27_1_10CzescMniejsza300Rozne = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_200_zl")]
	public string UKK_27_1_10_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_200_zl
	{
		get
		{
			return ukk27_1_10CzescMniejsza200;
		}
		set
		{
			ukk27_1_10CzescMniejsza200 = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_mniejsza_od_150_zl")]
	public string UKK_27_2_3_oplata_w_czesci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_mniejsza_od_150_zl
	{
		get
		{
			return ukk27_2_3CzescMniejsza150;
		}
		set
		{
			ukk27_2_3CzescMniejsza150 = value;
		}
	}
	/// <summary>
	/// This property and the next three are independent of the four before them. Setting one does
	/// not clear or change any other, so the object can hold values for several of these variants
	/// at once.
	/// </summary>
	[XmlElement(ElementName = "UKK_27_1_10_UKK_plus_27_2_3_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_mniejsza_od_300_zl_Mn")]
	public string UKK_27_1_10_UKK_plus_27_2_3_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_plus_suma_oplat_UKK_27_2_3_mniejsza_od_300_zl_Mn
	{
		get
		{
			return ukk27Plus27MinimalnaMniejsza300Mn;
		}
		set
		{
			ukk27Plus27MinimalnaMniejsza300Mn = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_1_10_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_300_zl_rozne_sposoby_egzekucji")]
	public string UKK_27_1_10_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_300_zl_rozne_sposoby_egzekucji
	{
		get
		{
			return ukk27_1_10MinimalnaMniejsza300Rozne;
		}
		set
		{
			ukk27_1_10MinimalnaMniejsza300Rozne = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_1_10_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_200_zl")]
	public string UKK_27_1_10_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_1_10_mniejsza_od_200_zl
	{
		get
		{
			return ukk27_1_10MinimalnaMniejsza200;
		}
		set
		{
			ukk27_1_10MinimalnaMniejsza200 = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_2_3_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_mniejsza_od_150_zl")]
	public string UKK_27_2_3_minimalna_oplata_w_calosci_sciagnieta_od_dluznika_suma_oplat_UKK_27_2_3_mniejsza_od_150_zl
	{
		get
		{
			return ukk27_2_3MinimalnaMniejsza150;
		}
		set
		{
			ukk27_2_3MinimalnaMniejsza150 = value;
		}
	}
	/// <summary>
	/// This is the first property whose C# name differs from its element name, and only in case.
	/// The XML uses the lowercase form, and only that form is matched when reading or written when
	/// serializing.
	/// </summary>
	[XmlElement(ElementName = "dalsza_czesc")]
	public string Dalsza_czesc
	{
		get
		{
			return dalszaCzesc;
		}
		set
		{
			dalszaCzesc = value;
		}
	}
	/// <summary>
	/// The element name here uses a shorter spelling than the long UKK_27 names above. Documents
	/// must use exactly this string; the longer forms map to other properties.
	/// </summary>
	[XmlElement(ElementName = "UKK_27_1_10_plus_UKK_27_2_3_pz")]
	public string UKK_27_1_10_plus_UKK_27_2_3_pz
	{
		get
		{
			return ukk27Plus27Pz;
		}
		set
		{
			ukk27Plus27Pz = value;
		}
	}
	[XmlElement(ElementName = "UKK_27_1_10_plus_UKK_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika")]
	public string UKK_27_1_10_plus_UKK_27_2_3_oplata_w_calosci_sciagnieta_od_dluznika
	{
		get
		{
			return ukk27Plus27CaloscSciagnieta;
		}
		set
		{
			ukk27Plus27CaloscSciagnieta = value;
		}
	}
	/// <summary>
	/// This value is stored separately from UKK_24. Nothing here copies or compares the two, so
	/// they can differ or be set one without the other.
	/// </summary>
	[XmlElement(ElementName = "UKK_24_faktycznie_pobrana")]
	public string UKK_24_faktycznie_pobrana
	{
		get
		{
			return ukk24FaktyczniePobrana;
		}
		set
		{
			ukk24FaktyczniePobrana = value;
		}
	}
	/// <summary>
	/// The numbered suffixes 1 to 3 are three separate elements, not a list, so each slot is read
	/// and written on its own. A fourth entry would need a new field, property and element name.
	/// </summary>
	[XmlElement(ElementName = "UKK_29_1_1_wierzyciel1")]
	public string UKK_29_1_1_wierzyciel1
	{
		get
		{
			return ukk29_1_1Wierzyciel1;
		}
		set
		{
			ukk29_1_1Wierzyciel1 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_1_1_wierzyciel2")]
	public string UKK_29_1_1_wierzyciel2
	{
		get
		{
			return ukk29_1_1Wierzyciel2;
		}
		set
		{
			ukk29_1_1Wierzyciel2 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_1_1_wierzyciel3")]
	public string UKK_29_1_1_wierzyciel3
	{
		get
		{
			return ukk29_1_1Wierzyciel3;
		}
		set
		{
			ukk29_1_1Wierzyciel3 = value;
		}
	}
	/// <summary>
	/// This group has the same three-slot layout as the one above. The slots are not ordered or
	/// compacted, so a value may sit in slot 3 while slots 1 and 2 stay null.
	/// </summary>
	[XmlElement(ElementName = "UKK_29_1_2_dluznik1")]
	public string UKK_29_1_2_dluznik1
	{
		get
		{
			return ukk29_1_2Dluznik1;
		}
		set
		{
			ukk29_1_2Dluznik1 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_1_2_dluznik2")]
	public string UKK_29_1_2_dluznik2
	{
		get
		{
			return ukk29_1_2Dluznik2;
		}
		set
		{
			ukk29_1_2Dluznik2 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_1_2_dluznik3")]
	public string UKK_29_1_2_dluznik3
	{
		get
		{
			return ukk29_1_2Dluznik3;
		}
		set
		{
			ukk29_1_2Dluznik3 = value;
		}
	}
	/// <summary>
	/// Element names in this group differ from the previous group only in the middle number.
	/// Swapping them would move values between groups without any error.
	/// </summary>
	[XmlElement(ElementName = "UKK_29_1_3_dluznik1")]
	public string UKK_29_1_3_dluznik1
	{
		get
		{
			return ukk29_1_3Dluznik1;
		}
		set
		{
			ukk29_1_3Dluznik1 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_1_3_dluznik2")]
	public string UKK_29_1_3_dluznik2
	{
		get
		{
			return ukk29_1_3Dluznik2;
		}
		set
		{
			ukk29_1_3Dluznik2 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_1_3_dluznik3")]
	public string UKK_29_1_3_dluznik3
	{
		get
		{
			return ukk29_1_3Dluznik3;
		}
		set
		{
			ukk29_1_3Dluznik3 = value;
		}
	}
	/// <summary>
	/// This is the third dluznik group with three slots, again with no link between the slots and
	/// no check that they are filled in order.
	/// </summary>
	[XmlElement(ElementName = "UKK_29_3_dluznik1")]
	public string UKK_29_3_dluznik1
	{
		get
		{
			return ukk29_3Dluznik1;
		}
		set
		{
			ukk29_3Dluznik1 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_3_dluznik2")]
	public string UKK_29_3_dluznik2
	{
		get
		{
			return ukk29_3Dluznik2;
		}
		set
		{
			ukk29_3Dluznik2 = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_3_dluznik3")]
	public string UKK_29_3_dluznik3
	{
		get
		{
			return ukk29_3Dluznik3;
		}
		set
		{
			ukk29_3Dluznik3 = value;
		}
	}
	/// <summary>
	/// Nothing ties the UKK_29_4 properties to one another. Setting one does not check or clear the
	/// others, so any combination of them can be stored and written.
	/// </summary>
	[XmlElement(ElementName = "UKK_29_4_wierzyciel_zwolnienie")]
	public string UKK_29_4_wierzyciel_zwolnienie
	{
		get
		{
			return ukk29_4WierzycielZwolnienie;
		}
		set
		{
			ukk29_4WierzycielZwolnienie = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_4_wierzyciel")]
	public string UKK_29_4_wierzyciel
	{
		get
		{
			return ukk29_4Wierzyciel;
		}
		set
		{
			ukk29_4Wierzyciel = value;
		}
	}
	/// <summary>
	/// The three pomniejszone properties are plain strings like the rest. No code here makes them
	/// mutually exclusive or derives one from another.
	/// </summary>
	[XmlElement(ElementName = "UKK_29_4_wierzyciel_nie_pomniejszone_o_oplate_egzekucyjna_stosunkowa")]
	public string UKK_29_4_wierzyciel_nie_pomniejszone_o_oplate_egzekucyjna_stosunkowa
	{
		get
		{
			return ukk29_4NiePomniejszone;
		}
		set
		{
			ukk29_4NiePomniejszone = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_4_wierzyciel_pomniejszone_w_czesci_o_oplate_egzekucyjna_stosunkowa")]
	public string UKK_29_4_wierzyciel_pomniejszone_w_czesci_o_oplate_egzekucyjna_stosunkowa
	{
		get
		{
			return ukk29_4PomniejszoneWCzesci;
		}
		set
		{
			ukk29_4PomniejszoneWCzesci = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_4_wierzyciel_pomniejszone_w_calosci_o_oplate_egzekucyjna_stosunkowa")]
	public string UKK_29_4_wierzyciel_pomniejszone_w_calosci_o_oplate_egzekucyjna_stosunkowa
	{
		get
		{
			return ukk29_4PomniejszoneWCalosci;
		}
		set
		{
			ukk29_4PomniejszoneWCalosci = value;
		}
	}
	/// <summary>
	/// The three uregulowana properties follow the same rule: each holds its own text
	/// independently, and all three can be present in one document.
	/// </summary>
	[XmlElement(ElementName = "UKK_29_4_wierzyciel_w_ogole_nie_uregulowana")]
	public string UKK_29_4_wierzyciel_w_ogole_nie_uregulowana
	{
		get
		{
			return ukk29_4NieUregulowana;
		}
		set
		{
			ukk29_4NieUregulowana = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_4_wierzyciel_w_czesci_uregulowana")]
	public string UKK_29_4_wierzyciel_w_czesci_uregulowana
	{
		get
		{
			return ukk29_4WCzesciUregulowana;
		}
		set
		{
			ukk29_4WCzesciUregulowana = value;
		}
	}
	[XmlElement(ElementName = "UKK_29_4_wierzyciel_oplata_w_calosci_uregulowana")]
	public string UKK_29_4_wierzyciel_oplata_w_calosci_uregulowana
	{
		get
		{
			return ukk29_4WCalosciUregulowana;
		}
		set
		{
			ukk29_4WCalosciUregulowana = value;
		}
	}
	/// <summary>
	/// Setters store the value they receive without trimming or normalising it, so the text comes
	/// back exactly as it was read or assigned.
	/// </summary>
	[XmlElement(ElementName = "UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji")]
	public string UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji
	{
		get
		{
			return ukk30NieceloweWszczecie;
		}
		set
		{
			ukk30NieceloweWszczecie = value;
		}
	}
	[XmlElement(ElementName = "UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem")]
	public string UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem
	{
		get
		{
			return ukk30WskazanieOsoby;
		}
		set
		{
			ukk30WskazanieOsoby = value;
		}
	}
	/// <summary>
	/// This value is kept apart from the three splata properties below. Nothing here links them, so
	/// keeping them consistent is the caller's job.
	/// </summary>
	[XmlElement(ElementName = "UKK_44_n_pobrana_oplata_za_poszukiwanie_majatku_dluznika")]
	public string UKK_44_n_pobrana_oplata_za_poszukiwanie_majatku_dluznika
	{
		get
		{
			return ukk44nPobranaOplata;
		}
		set
		{
			ukk44nPobranaOplata = value;
		}
	}
	/// <summary>
	/// The value is stored as a string, not a bool, so any text is accepted. How it is interpreted
	/// is decided by whoever reads the property.
	/// </summary>
	[XmlElement(ElementName = "UKK_44_n_czy_oplata_zwrocona_wierzycielowi")]
	public string UKK_44_n_czy_oplata_zwrocona_wierzycielowi
	{
		get
		{
			return ukk44nCzyZwrocona;
		}
		set
		{
			ukk44nCzyZwrocona = value;
		}
	}
	/// <summary>
	/// In this property and the two that follow, the C# name starts with a capital letter while the
	/// element name is lowercase. Only the ElementName string takes part in XML matching.
	/// </summary>
	[XmlElement(ElementName = "splata_zaliczki_na_oplaty_w_przez_d_splata_zaliczki_na_oplaty_sad_przez_d_zwrocona_w_calosci_oplata_za_poszukiwanie_majatku_dluznika")]
	public string Splata_zaliczki_na_oplaty_w_przez_d_splata_zaliczki_na_oplaty_sad_przez_d_zwrocona_w_calosci_oplata_za_poszukiwanie_majatku_dluznika
	{
		get
		{
			return splataZwroconaWCalosci;
		}
		set
		{
			splataZwroconaWCalosci = value;
		}
	}
	[XmlElement(ElementName = "splata_zaliczki_na_oplaty_w_przez_d_splata_zaliczki_na_oplaty_sad_przez_d_zwrocona_w_czesci_oplata_za_poszukiwanie_majatku_dluznika")]
	public string Splata_zaliczki_na_oplaty_w_przez_d_splata_zaliczki_na_oplaty_sad_przez_d_zwrocona_w_czesci_oplata_za_poszukiwanie_majatku_dluznika
	{
		get
		{
			return splataZwroconaWCzesci;
		}
		set
		{
			splataZwroconaWCzesci = value;
		}
	}
	/// <summary>
	/// This is the last mapped element. Like the rest, it is independent of the other members, and
	/// a document that lacks it leaves this property null.
	/// </summary>
	[XmlElement(ElementName = "splata_zaliczki_na_oplaty_w_przez_d_splata_zaliczki_na_oplaty_sad_przez_d_nie_zostala_zwrocona_oplata_za_poszukiwanie_majatku_dluznika")]
	public string Splata_zaliczki_na_oplaty_w_przez_d_splata_zaliczki_na_oplaty_sad_przez_d_nie_zostala_zwrocona_oplata_za_poszukiwanie_majatku_dluznika
	{
		get
		{
			return splataNieZwrocona;
		}
		set
		{
			splataNieZwrocona = value;
		}
	}
}
