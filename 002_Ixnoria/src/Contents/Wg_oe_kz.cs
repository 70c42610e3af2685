/*
 * Holds string values that XmlSerializer maps to or from XML elements, one property for each
 * element name in its XmlElement attribute. Because every property is a string, amounts arrive as
 * raw text, and nothing here parses or validates them. An element missing from the input leaves
 * its property null, and a null property is left out when serializing.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class Wg_oe_kz
	{
		/// <summary>
		/// This plural element and the singular one below are separate names, so input carrying
		/// both fills both properties independently.
		/// </summary>
		[XmlElement(ElementName="wydatki_gotowkowe_kwota_w_sklad")]
		public string Wydatki_gotowkowe_kwota_w_sklad { get; set; }

		[XmlElement(ElementName="wydatek_gotowkowy_kwota_w_sklad")]
		public string Wydatek_gotowkowy_kwota_w_sklad { get; set; }

		[XmlElement(ElementName="wydatki_gotowkowe_kwota")]
		public string Wydatki_gotowkowe_kwota { get; set; }

		[XmlElement(ElementName="wydatki_gotowkowe_bez_kwoty")]
		public string Wydatki_gotowkowe_bez_kwoty { get; set; }

		[XmlElement(ElementName="wydatek_gotowkowy_kwota_w_sklad_bez_podstawy_prawnej")]
		public string Wydatek_gotowkowy_kwota_w_sklad_bez_podstawy_prawnej { get; set; }

		/// <summary>
		/// XML names are case-sensitive: this element ends in Mn while its counterpart further down
		/// ends in MN, and each must be matched exactly.
		/// </summary>
		[XmlElement(ElementName="wydatki_gotowkowe_kwota_w_sklad_bez_podstawy_prawnejMn")]
		public string Wydatki_gotowkowe_kwota_w_sklad_bez_podstawy_prawnejMn { get; set; }

		[XmlElement(ElementName="oplaty_egzekucyjne_kwota_w_sklad")]
		public string Oplaty_egzekucyjne_kwota_w_sklad { get; set; }

		[XmlElement(ElementName="oplata_egzekucyjna_kwota_w_sklad")]
		public string Oplata_egzekucyjna_kwota_w_sklad { get; set; }

		[XmlElement(ElementName="oplata_egzekucyjna_kwota_w_sklad_bez_podstawy_prawnej")]
		public string Oplata_egzekucyjna_kwota_w_sklad_bez_podstawy_prawnej { get; set; }

		[XmlElement(ElementName="oplaty_egzekucyjne_kwota_w_sklad_bez_podstawy_prawnejMN")]
		public string Oplaty_egzekucyjne_kwota_w_sklad_bez_podstawy_prawnejMN { get; set; }

		[XmlElement(ElementName="oplaty_egzekucyjne_kwota")]
		public string Oplaty_egzekucyjne_kwota { get; set; }

		[XmlElement(ElementName="oplaty_egzekucyjne_bez_kwoty")]
		public string Oplaty_egzekucyjne_bez_kwoty { get; set; }

		[XmlElement(ElementName="oplata_egzekucyjna_kwota")]
		public string Oplata_egzekucyjna_kwota { get; set; }

		[XmlElement(ElementName="oplata_egzekucyjna_bez_kwoty")]
		public string Oplata_egzekucyjna_bez_kwoty { get; set; }

		[XmlElement(ElementName="oplata_egzekucyjna_poszukiwanie")]
		public string Oplata_egzekucyjna_poszukiwanie { get; set; }

		[XmlElement(ElementName="oplata_egzekucyjna_poszukiwanie_bez_kwoty")]
		public string Oplata_egzekucyjna_poszukiwanie_bez_kwoty { get; set; }

		/// <summary>
		/// Like every field here, this has no enforced link to its _bez_kwoty counterpart, so both
		/// can be set at once.
		/// </summary>
		[XmlElement(ElementName="koszty_zastepstwa_kwota")]
		public string Koszty_zastepstwa_kwota { get; set; }

		[XmlElement(ElementName="koszty_zastepstwa_bez_kwoty")]
		public string Koszty_zastepstwa_bez_kwoty { get; set; }
	}
}
