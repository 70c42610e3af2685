/*
 * Reads and writes the Nazwa and Art child elements as plain strings through XmlSerializer.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class UOKSIE_49_1_8
	{
		[XmlElement(ElementName = "Nazwa")]
		public string Nazwa { get; set; }

		[XmlElement(ElementName = "Art")]
		public string Art { get; set; }
	}
}
