/*
 * Holds three string values that XmlSerializer maps to or from the art27_1_UKK, art27_2_UKK and
 * art44_UKK elements.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
	public class Lista_sciagnietych_oplat
	{
		[XmlElement(ElementName="art27_1_UKK")]
		public string Art27_1_UKK { get; set; }

		[XmlElement(ElementName="art27_2_UKK")]
		public string Art27_2_UKK { get; set; }

		[XmlElement(ElementName="art44_UKK")]
		public string Art44_UKK { get; set; }
	}
}
