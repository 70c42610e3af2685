/*
 * Defines plain data holders that the XmlSerializer fills from XML. Each public string property is
 * bound to one child element by the ElementName in its attribute, and the private field behind it
 * only stores what the setter receives. Nazwa_czynnosci gathers many text values in named groups,
 * each group holding exactly one _skrot element plus one or more others. The UKK_6_..._n classes
 * each carry just a Nazwa and an Art element. No member checks, trims or converts a value, so the
 * text in the XML reaches the code that reads these objects unchanged.
 */
namespace Ixnoria.Contents;

/// <summary>
/// No constructor is declared, so XmlSerializer uses the implicit public parameterless one. A new
/// instance, or one read from XML that lacks some elements, has null in each property whose element
/// was absent.
/// </summary>
public class Nazwa_czynnosci {
	private string sentencjaZakonczyc;
	/// <summary>
	/// ElementName must match the XML exactly, capital S included, because element names are
	/// case-sensitive. Renaming the property is harmless, but changing this string stops existing
	/// XML from filling it.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Zakonczyc")]
	public string Sentencja_Zakonczyc {
		get {
			return this.sentencjaZakonczyc;
		}
		set {
			this.sentencjaZakonczyc = value;
		}
	}

	private string sentencjaZakonczycSkrot;
	/// <summary>
	/// Only the naming ties this value to Sentencja_Zakonczyc. Nothing in the class links the two,
	/// so either may be set or missing on its own.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Zakonczyc_skrot")]
	public string Sentencja_Zakonczyc_skrot {
		get {
			return this.sentencjaZakonczycSkrot;
		}
		set {
			this.sentencjaZakonczycSkrot = value;
		}
	}

	private string sentencjaUmorzyc;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc")]
	public string Sentencja_Umorzyc {
		get {
			return this.sentencjaUmorzyc;
		}
		set {
			this.sentencjaUmorzyc = value;
		}
	}

	private string sentencjaUmorzycSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc_skrot")]
	public string Sentencja_Umorzyc_skrot {
		get {
			return this.sentencjaUmorzycSkrot;
		}
		set {
			this.sentencjaUmorzycSkrot = value;
		}
	}

	private string sentencjaPrzekazana;
	/// <summary>
	/// An empty element here yields an empty string, while an absent element leaves null. Callers
	/// that test the value need to handle both cases.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Przekazana")]
	public string Sentencja_Przekazana {
		get {
			return this.sentencjaPrzekazana;
		}
		set {
			this.sentencjaPrzekazana = value;
		}
	}

	private string sentencjaPrzekazanaSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Przekazana_skrot")]
	public string Sentencja_Przekazana_skrot {
		get {
			return this.sentencjaPrzekazanaSkrot;
		}
		set {
			this.sentencjaPrzekazanaSkrot = value;
		}
	}

	private string art130Par2Kpc;
	/// <summary>
	/// From here on, element names begin in lower case while property names begin in upper case,
	/// and the attribute bridges them. Without it the serializer would look for an element named
	/// Art_130_par_2_kpc and find nothing.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_130_par_2_kpc")]
	public string Art_130_par_2_kpc {
		get {
			return this.art130Par2Kpc;
		}
		set {
			this.art130Par2Kpc = value;
		}
	}

	private string art130Par2KpcSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_130_par_2_kpc_skrot")]
	public string Art_130_par_2_kpc_skrot {
		get {
			return this.art130Par2KpcSkrot;
		}
		set {
			this.art130Par2KpcSkrot = value;
		}
	}

	private string art773Indeks1Par1Kpc;
	/// <summary>
	/// This group has three elements rather than two: the base text, a _skrot and an _indeks value.
	/// The _indeks value is kept as a string, so any conversion it needs happens outside this
	/// class.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_1_kpc")]
	public string Art_773_indeks_1_par_1_kpc {
		get {
			return this.art773Indeks1Par1Kpc;
		}
		set {
			this.art773Indeks1Par1Kpc = value;
		}
	}

	private string art773Indeks1Par1KpcSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_1_kpc_skrot")]
	public string Art_773_indeks_1_par_1_kpc_skrot {
		get {
			return this.art773Indeks1Par1KpcSkrot;
		}
		set {
			this.art773Indeks1Par1KpcSkrot = value;
		}
	}

	private string art773Indeks1Par1KpcIndeks;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_1_kpc_indeks")]
	public string Art_773_indeks_1_par_1_kpc_indeks {
		get {
			return this.art773Indeks1Par1KpcIndeks;
		}
		set {
			this.art773Indeks1Par1KpcIndeks = value;
		}
	}

	/// <summary>
	/// Mirrors the par_1 group above, with par_2 in every name. A typo in one ElementName fails
	/// silently: by default XmlSerializer skips unknown elements, so the property just stays null
	/// instead of raising an error.
	/// </summary>
	private string art773Indeks1Par2Kpc;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_2_kpc")]
	public string Art_773_indeks_1_par_2_kpc {
		get {
			return this.art773Indeks1Par2Kpc;
		}
		set {
			this.art773Indeks1Par2Kpc = value;
		}
	}

	private string art773Indeks1Par2KpcSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_2_kpc_skrot")]
	public string Art_773_indeks_1_par_2_kpc_skrot {
		get {
			return this.art773Indeks1Par2KpcSkrot;
		}
		set {
			this.art773Indeks1Par2KpcSkrot = value;
		}
	}

	private string art773Indeks1Par2KpcIndeks;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_2_kpc_indeks")]
	public string Art_773_indeks_1_par_2_kpc_indeks {
		get {
			return this.art773Indeks1Par2KpcIndeks;
		}
		set {
			this.art773Indeks1Par2KpcIndeks = value;
		}
	}

	private string art816Par3Kpc;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_816_par_3_kpc")]
	public string Art_816_par_3_kpc {
		get {
			return this.art816Par3Kpc;
		}
		set {
			this.art816Par3Kpc = value;
		}
	}

	private string art816Par3KpcSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_816_par_3_kpc_skrot")]
	public string Art_816_par_3_kpc_skrot {
		get {
			return this.art816Par3KpcSkrot;
		}
		set {
			this.art816Par3KpcSkrot = value;
		}
	}

	private string art824Par1Pkt3Kpc;
	/// <summary>
	/// Besides the base text and its _skrot, this group carries an extra element,
	/// _splata_wierzyciela, read independently of the other two.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_824_par_1_pkt_3_kpc")]
	public string Art_824_par_1_pkt_3_kpc {
		get {
			return this.art824Par1Pkt3Kpc;
		}
		set {
			this.art824Par1Pkt3Kpc = value;
		}
	}

	private string art824Par1Pkt3KpcSplataWierzyciela;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_824_par_1_pkt_3_kpc_splata_wierzyciela")]
	public string Art_824_par_1_pkt_3_kpc_splata_wierzyciela {
		get {
			return this.art824Par1Pkt3KpcSplataWierzyciela;
		}
		set {
			this.art824Par1Pkt3KpcSplataWierzyciela = value;
		}
	}

	private string art824Par1Pkt3KpcSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_824_par_1_pkt_3_kpc_skrot")]
	public string Art_824_par_1_pkt_3_kpc_skrot {
		get {
			return this.art824Par1Pkt3KpcSkrot;
		}
		set {
			this.art824Par1Pkt3KpcSkrot = value;
		}
	}

	private string art825Pkt1Kpc;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_825_pkt_1_kpc")]
	public string Art_825_pkt_1_kpc {
		get {
			return this.art825Pkt1Kpc;
		}
		set {
			this.art825Pkt1Kpc = value;
		}
	}

	private string art825Pkt1KpcSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_825_pkt_1_kpc_skrot")]
	public string Art_825_pkt_1_kpc_skrot {
		get {
			return this.art825Pkt1KpcSkrot;
		}
		set {
			this.art825Pkt1KpcSkrot = value;
		}
	}

	private string art10Ust4Uks;
	/// <summary>
	/// The four art_10 groups differ only in the ust number (4, 8, 9, 10), which appears in both
	/// property and element names. An edit to one pair usually has to be repeated in the others to
	/// keep them parallel.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_4_uks")]
	public string Art_10_ust_4_uks {
		get {
			return this.art10Ust4Uks;
		}
		set {
			this.art10Ust4Uks = value;
		}
	}

	private string art10Ust4UksSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_4_uks_skrot")]
	public string Art_10_ust_4_uks_skrot {
		get {
			return this.art10Ust4UksSkrot;
		}
		set {
			this.art10Ust4UksSkrot = value;
		}
	}

	private string art10Ust8Uks;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_8_uks")]
	public string Art_10_ust_8_uks {
		get {
			return this.art10Ust8Uks;
		}
		set {
			this.art10Ust8Uks = value;
		}
	}

	private string art10Ust8UksSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_8_uks_skrot")]
	public string Art_10_ust_8_uks_skrot {
		get {
			return this.art10Ust8UksSkrot;
		}
		set {
			this.art10Ust8UksSkrot = value;
		}
	}

	private string art10Ust9Uks;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_9_uks")]
	public string Art_10_ust_9_uks {
		get {
			return this.art10Ust9Uks;
		}
		set {
			this.art10Ust9Uks = value;
		}
	}

	private string art10Ust9UksSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_9_uks_skrot")]
	public string Art_10_ust_9_uks_skrot {
		get {
			return this.art10Ust9UksSkrot;
		}
		set {
			this.art10Ust9UksSkrot = value;
		}
	}

	private string art10Ust10Uks;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_10_uks")]
	public string Art_10_ust_10_uks {
		get {
			return this.art10Ust10Uks;
		}
		set {
			this.art10Ust10Uks = value;
		}
	}

	private string art10Ust10UksSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_10_ust_10_uks_skrot")]
	public string Art_10_ust_10_uks_skrot {
		get {
			return this.art10Ust10UksSkrot;
		}
		set {
			this.art10Ust10UksSkrot = value;
		}
	}

	private string art21Ust1Zdanie3Ukk;
	/// <summary>
	/// This element name ends in upper-case UKK, unlike the lower-case uks suffix above. The XML
	/// must use the same casing for the value to be read.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_21_ust_1_zdanie_3_UKK")]
	public string Art_21_ust_1_zdanie_3_UKK {
		get {
			return this.art21Ust1Zdanie3Ukk;
		}
		set {
			this.art21Ust1Zdanie3Ukk = value;
		}
	}

	private string art21Ust1Zdanie3UkkSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_21_ust_1_zdanie_3_UKK_skrot")]
	public string Art_21_ust_1_zdanie_3_UKK_skrot {
		get {
			return this.art21Ust1Zdanie3UkkSkrot;
		}
		set {
			this.art21Ust1Zdanie3UkkSkrot = value;
		}
	}

	private string art30UkkNieceloweWszczecieEgzekucji;
	/// <summary>
	/// This group has no plain base element. Two separate elements come with a single _skrot
	/// element, art_30_ukk_skrot, declared after them.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_30_ukk_niecelowe_wszczecie_egzekucji")]
	public string Art_30_ukk_niecelowe_wszczecie_egzekucji {
		get {
			return this.art30UkkNieceloweWszczecieEgzekucji;
		}
		set {
			this.art30UkkNieceloweWszczecieEgzekucji = value;
		}
	}

	private string art30UkkWskazanieOsobyNiebedacejDluznikiem;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_30_ukk_wskazanie_osoby_niebedacej_dluznikiem")]
	public string Art_30_ukk_wskazanie_osoby_niebedacej_dluznikiem {
		get {
			return this.art30UkkWskazanieOsobyNiebedacejDluznikiem;
		}
		set {
			this.art30UkkWskazanieOsobyNiebedacejDluznikiem = value;
		}
	}

	private string art30UkkSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "art_30_ukk_skrot")]
	public string Art_30_ukk_skrot {
		get {
			return this.art30UkkSkrot;
		}
		set {
			this.art30UkkSkrot = value;
		}
	}

	private string zarzadzeniePrzekazanieKomornik;
	/// <summary>
	/// The Zarzadzenie groups return to element names that equal their property names. Here the
	/// attribute matches the default mapping, but it keeps the XML name fixed if the property is
	/// ever renamed.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_przekazanie_komornik")]
	public string Zarzadzenie_przekazanie_komornik {
		get {
			return this.zarzadzeniePrzekazanieKomornik;
		}
		set {
			this.zarzadzeniePrzekazanieKomornik = value;
		}
	}

	private string zarzadzeniePrzekazanieKomornikSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_przekazanie_komornik_skrot")]
	public string Zarzadzenie_przekazanie_komornik_skrot {
		get {
			return this.zarzadzeniePrzekazanieKomornikSkrot;
		}
		set {
			this.zarzadzeniePrzekazanieKomornikSkrot = value;
		}
	}

	private string zarzadzeniePrzekazanieAdministracja;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_przekazanie_administracja")]
	public string Zarzadzenie_przekazanie_administracja {
		get {
			return this.zarzadzeniePrzekazanieAdministracja;
		}
		set {
			this.zarzadzeniePrzekazanieAdministracja = value;
		}
	}

	private string zarzadzeniePrzekazanieAdministracjaSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_przekazanie_administracja_skrot")]
	public string Zarzadzenie_przekazanie_administracja_skrot {
		get {
			return this.zarzadzeniePrzekazanieAdministracjaSkrot;
		}
		set {
			this.zarzadzeniePrzekazanieAdministracjaSkrot = value;
		}
	}

	private string zarzadzenieZwrotPelnomocnik;
	/// <summary>
	/// The two zwrot groups follow the same text-plus-_skrot pattern as the przekazanie groups
	/// above. Each value is set and read on its own.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_zwrot_pelnomocnik")]
	public string Zarzadzenie_zwrot_pelnomocnik {
		get {
			return this.zarzadzenieZwrotPelnomocnik;
		}
		set {
			this.zarzadzenieZwrotPelnomocnik = value;
		}
	}

	private string zarzadzenieZwrotPelnomocnikSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_zwrot_pelnomocnik_skrot")]
	public string Zarzadzenie_zwrot_pelnomocnik_skrot {
		get {
			return this.zarzadzenieZwrotPelnomocnikSkrot;
		}
		set {
			this.zarzadzenieZwrotPelnomocnikSkrot = value;
		}
	}

	private string zarzadzenieZwrotWierzyciel;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_zwrot_wierzyciel")]
	public string Zarzadzenie_zwrot_wierzyciel {
		get {
			return this.zarzadzenieZwrotWierzyciel;
		}
		set {
			this.zarzadzenieZwrotWierzyciel = value;
		}
	}

	private string zarzadzenieZwrotWierzycielSkrot;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Zarzadzenie_zwrot_wierzyciel_skrot")]
	public string Zarzadzenie_zwrot_wierzyciel_skrot {
		get {
			return this.zarzadzenieZwrotWierzycielSkrot;
		}
		set {
			this.zarzadzenieZwrotWierzycielSkrot = value;
		}
	}
}

/// <summary>
/// Holds a Nazwa and an Art string. The following UKK_6_..._n classes have identical members but
/// are separate types, so a change to this shape must be repeated in each of them.
/// </summary>
public class UKK_6_1_n {
	private string nazwa;
	/// <summary>
	/// The element name equals the property name, so the attribute keeps the XML name fixed even if
	/// the property is renamed.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Nazwa")]
	public string Nazwa {
		get {
			return this.nazwa;
		}
		set {
			this.nazwa = value;
		}
	}

	private string art;
	/// <summary>
	/// Art is kept as plain text. Nothing here parses or validates it, and it stays null when the
	/// element is missing.
	/// </summary>
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Art")]
	public string Art {
		get {
			return this.art;
		}
		set {
			this.art = value;
		}
	}
}

/// <summary>
/// Same two members as UKK_6_1_n. The type itself, not any field value, is what sets it apart.
/// </summary>
public class UKK_6_2_n {
	private string nazwa;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Nazwa")]
	public string Nazwa {
		get {
			return this.nazwa;
		}
		set {
			this.nazwa = value;
		}
	}

	private string art;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Art")]
	public string Art {
		get {
			return this.art;
		}
		set {
			this.art = value;
		}
	}
}

/// <summary>
/// Identical in shape to the classes around it. Both properties default to null until a setter or
/// the serializer assigns them.
/// </summary>
public class UKK_6_3_n {
	private string nazwa;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Nazwa")]
	public string Nazwa {
		get {
			return this.nazwa;
		}
		set {
			this.nazwa = value;
		}
	}

	private string art;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Art")]
	public string Art {
		get {
			return this.art;
		}
		set {
			this.art = value;
		}
	}
}

/// <summary>
/// Same Nazwa and Art mapping as the preceding classes. An empty element gives an empty string
/// rather than null.
/// </summary>
public class UKK_6_4_n {
	private string nazwa;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Nazwa")]
	public string Nazwa {
		get {
			return this.nazwa;
		}
		set {
			this.nazwa = value;
		}
	}

	private string art;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Art")]
	public string Art {
		get {
			return this.art;
		}
		set {
			this.art = value;
		}
	}
}

/// <summary>
/// The _6_5_ number has two classes, suffixed _dluznik_n and _wierzyciel_n, with identical members.
/// Which of the two types is used is the only difference between them.
/// </summary>
public class UKK_6_5_dluznik_n {
	private string nazwa;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Nazwa")]
	public string Nazwa {
		get {
			return this.nazwa;
		}
		set {
			this.nazwa = value;
		}
	}

	private string art;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Art")]
	public string Art {
		get {
			return this.art;
		}
		set {
			this.art = value;
		}
	}
}

/// <summary>
/// Counterpart of UKK_6_5_dluznik_n with the same Nazwa and Art element names. Its values are read
/// and stored independently of that class.
/// </summary>
public class UKK_6_5_wierzyciel_n {
	private string nazwa;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Nazwa")]
	public string Nazwa {
		get {
			return this.nazwa;
		}
		set {
			this.nazwa = value;
		}
	}

	private string art;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Art")]
	public string Art {
		get {
			return this.art;
		}
		set {
			this.art = value;
		}
	}
}

/// <summary>
/// Last of the identical set. Like the others, its properties stay null until a setter or the
/// serializer assigns them.
/// </summary>
public class UKK_6_6_n {
	private string nazwa;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Nazwa")]
	public string Nazwa {
		get {
			return this.nazwa;
		}
		set {
			this.nazwa = value;
		}
	}

	private string art;
	[global::System.Xml.Serialization.XmlElementAttribute(ElementName = "Art")]
	public string Art {
		get {
			return this.art;
		}
		set {
			this.art = value;
		}
	}
}
