/*
 * Holds the two text entries, zmiana and usuniecie, of the Modyfikacja_UOKSIE_49_8 element nested
 * in MODYFIKACJE_BAZY_DANYCH, mapped by XmlSerializer.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Modyfikacja_UOKSIE_49_8
    {

        private string zmianaField;

        private string usuniecieField;

        [XmlElementAttribute(ElementName = "zmiana")]
        public string Zmiana
        {
            get
            {
                return this.zmianaField;
            }
            set
            {
                this.zmianaField = value;
            }
        }

        /// <summary>
        /// The text is kept as a plain string. An absent element leaves it null, and a null value
        /// writes no element.
        /// </summary>
        [XmlElementAttribute(ElementName = "usuniecie")]
        public string Usuniecie
        {
            get
            {
                return this.usuniecieField;
            }
            set
            {
                this.usuniecieField = value;
            }
        }
    }


}
