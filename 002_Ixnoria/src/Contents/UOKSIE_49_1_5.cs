/*
 * Binds an XML element's Nazwa and Art children to two strings; missing children stay null.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class UOKSIE_49_1_5
	{
		[XmlElement(ElementName = "Nazwa")]
		public string Nazwa { get; set; }

		[XmlElement(ElementName = "Art")]
		public string Art { get; set; }
	}
}
