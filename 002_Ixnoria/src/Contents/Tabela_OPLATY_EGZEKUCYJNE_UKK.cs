/*
 * Maps one XML table element onto objects for System.Xml.Serialization. The element holds four
 * header strings, a run of child elements each bound to its own type, and four total strings.
 * Every value is kept as raw text or as a nested object, so any parsing or summing happens outside
 * this class. An element missing from the input leaves its property null, and a null property is
 * left out when writing.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	/// <summary>
	/// XmlSerializer creates this through the implicit parameterless constructor and fills it
	/// through the public setters, so both must stay public.
	/// </summary>
	public class Tabela_OPLATY_EGZEKUCYJNE_UKK
	{
		/// <summary>
		/// The headers come in four variants (no suffix, Mn, Pobr, PobrMn), and the totals at the
		/// end repeat the same four suffixes, so keep the two sets aligned.
		/// </summary>
		[XmlElement(ElementName = "Naglowek")]
		public string Naglowek { get; set; }

		[XmlElement(ElementName = "NaglowekMn")]
		public string NaglowekMn { get; set; }

		[XmlElement(ElementName = "NaglowekPobr")]
		public string NaglowekPobr { get; set; }

		[XmlElement(ElementName = "NaglowekPobrMn")]
		public string NaglowekPobrMn { get; set; }

		/// <summary>
		/// Each ElementName equals its property name exactly. XML names are case-sensitive, so if
		/// one string is changed, existing XML will no longer fill that property.
		/// </summary>
		[XmlElement(ElementName = "UKK_24")]
		public UKK_24 UKK_24 { get; set; }

		[XmlElement(ElementName = "UKK_27_1_10")]
		public UKK_27_1_10 UKK_27_1_10 { get; set; }

		[XmlElement(ElementName = "UKK_27_2_3")]
		public UKK_27_2_3 UKK_27_2_3 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_1_wierzyciel1")]
		public UKK_29_1_1_wierzyciel1 UKK_29_1_1_wierzyciel1 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_1_wierzyciel2")]
		public UKK_29_1_1_wierzyciel2 UKK_29_1_1_wierzyciel2 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_1_wierzyciel3")]
		public UKK_29_1_1_wierzyciel3 UKK_29_1_1_wierzyciel3 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_2_dluznik1")]
		public UKK_29_1_2_dluznik1 UKK_29_1_2_dluznik1 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_2_dluznik2")]
		public UKK_29_1_2_dluznik2 UKK_29_1_2_dluznik2 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_2_dluznik3")]
		public UKK_29_1_2_dluznik3 UKK_29_1_2_dluznik3 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_3_dluznik1")]
		public UKK_29_1_3_dluznik1 UKK_29_1_3_dluznik1 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_3_dluznik2")]
		public UKK_29_1_3_dluznik2 UKK_29_1_3_dluznik2 { get; set; }

		[XmlElement(ElementName = "UKK_29_1_3_dluznik3")]
		public UKK_29_1_3_dluznik3 UKK_29_1_3_dluznik3 { get; set; }

		/// <summary>
		/// The type and property name are split over two lines only for length; the element name
		/// must still equal the full identifier.
		/// </summary>
		[XmlElement(ElementName = "UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]
		public UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik
			UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; set; }

		[XmlElement(ElementName = "UKK_29_3_dluznik1")]
		public UKK_29_3_dluznik1 UKK_29_3_dluznik1 { get; set; }

		[XmlElement(ElementName = "UKK_29_3_dluznik2")]
		public UKK_29_3_dluznik2 UKK_29_3_dluznik2 { get; set; }

		[XmlElement(ElementName = "UKK_29_3_dluznik3")]
		public UKK_29_3_dluznik3 UKK_29_3_dluznik3 { get; set; }

		[XmlElement(ElementName = "UKK_29_4_wierzyciel")]
		public UKK_29_4_wierzyciel UKK_29_4_wierzyciel { get; set; }

		[XmlElement(ElementName = "UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji")]
		public UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji { get; set; }

		[XmlElement(ElementName = "UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem")]
		public UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem
			UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem { get; set; }

		[XmlElement(ElementName = "UKK_34_1")]
		public UKK_34_1 UKK_34_1 { get; set; }

		[XmlElement(ElementName = "UKK_41")]
		public UKK_41 UKK_41 { get; set; }

		[XmlElement(ElementName = "UKK_41_1")]
		public UKK_41_1 UKK_41_1 { get; set; }

		[XmlElement(ElementName = "UKK_41_2")]
		public UKK_41_2 UKK_41_2 { get; set; }

		[XmlElement(ElementName = "UKK_44_n")]
		public UKK_44_n UKK_44_n { get; set; }

		/// <summary>
		/// The element name starts with lowercase "razem" while the property uses "Razem", so
		/// renaming the property does not change the XML.
		/// </summary>
		[XmlElement(ElementName = "razem_OE_UKK_n")]
		public string Razem_OE_UKK_n { get; set; }

		[XmlElement(ElementName = "razem_OE_UKK_n_Mn")]
		public string Razem_OE_UKK_n_Mn { get; set; }

		[XmlElement(ElementName = "razem_OE_UKK_n_Pobr")]
		public string Razem_OE_UKK_n_Pobr { get; set; }

		[XmlElement(ElementName = "razem_OE_UKK_n_PobrMn")]
		public string Razem_OE_UKK_n_PobrMn { get; set; }
	}
}
