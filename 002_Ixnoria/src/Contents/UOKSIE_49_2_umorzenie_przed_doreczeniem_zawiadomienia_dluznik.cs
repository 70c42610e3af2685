/*
 * Binds an XML element's Nazwa and Art children to two strings for XmlSerializer; a child absent
 * from the input stays null.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik
	{
		[XmlElement(ElementName = "Nazwa")]
		public string Nazwa { get; set; }

		[XmlElement(ElementName = "Art")]
		public string Art { get; set; }
	}
}
