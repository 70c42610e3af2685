/*
 * Wraps a single nested Skarga element, which stays null when the XML lacks it.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Pouczenie
    {
        private Skarga skarga;

        [XmlElement(ElementName = "Skarga")]
        public Skarga Skarga { get => skarga; set => skarga = value; }

    }
}
