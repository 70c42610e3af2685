/*
 * Reads and writes the Nazwa and Art child elements as plain strings through XmlSerializer.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class UOKSIE_53a_1_n
	{
		[XmlElement(ElementName = "Nazwa")]
		public string Nazwa { get; set; }

		[XmlElement(ElementName = "Art")]
		public string Art { get; set; }
	}
}
