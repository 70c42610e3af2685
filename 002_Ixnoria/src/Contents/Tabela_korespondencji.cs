/*
 * Carries one row of XML data as plain strings. XmlSerializer copies each element's text into the
 * property whose XmlElement name matches, so dates, counts and costs are neither parsed nor
 * checked here.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class Tabela_korespondencji
	{
		[XmlElement(ElementName="naglowek")]
		public string Naglowek { get; set; }

		[XmlElement(ElementName="lp")]
		public string Lp { get; set; }

		[XmlElement(ElementName="data_wyslania_od")]
		public string Data_wyslania_od { get; set; }

		[XmlElement(ElementName="data_wyslania_do")]
		public string Data_wyslania_do { get; set; }

		[XmlElement(ElementName="typ_listu")]
		public string Typ_listu { get; set; }

		[XmlElement(ElementName="liczba_listow")]
		public string Liczba_listow { get; set; }

		[XmlElement(ElementName="koszt_jednego_listu")]
		public string Koszt_jednego_listu { get; set; }

		/// <summary>
		/// Serialization matches this element name character for character, so altering it drops
		/// the value.
		/// </summary>
		[XmlElement(ElementName="calowity_koszt")]
		public string Calowity_koszt { get; set; }

		[XmlElement(ElementName="razem")]
		public string Razem { get; set; }

		[XmlElement(ElementName="tytul")]
		public string Tytul { get; set; }
	}
}
