/*
 * Binds an XML element's Nazwa and Art children to two strings for XmlSerializer.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class UOKSIE_49_1_15
	{
		[XmlElement(ElementName = "Nazwa")]
		public string Nazwa { get; set; }

		[XmlElement(ElementName = "Art")]
		public string Art { get; set; }
	}
}
