/*
 * Maps one child element, standard, to a string, which stays null when the element is missing.
 */
using System.Xml.Serialization;
namespace Ixnoria.Contents
{
    public class RODO
    {
        private string standard;
        [XmlElement(ElementName = "standard")]
        public string Standard { get => standard; set => standard = value; }
    }
}
