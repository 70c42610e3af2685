/*
 * Holds the two text entries, zmiana and usuniecie, of the Modyfikacja_UOKSIE_49_15 element nested
 * in MODYFIKACJE_BAZY_DANYCH, mapped by XmlSerializer.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Modyfikacja_UOKSIE_49_15
    {

        private string zmianaField;

        private string usuniecieField;

        /// <summary>
        /// Either element may be absent, in which case its property stays null after reading and
        /// nothing is written for it.
        /// </summary>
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
