/*
 * Holds the two text entries, zmiana and usuniecie, of the Modyfikacja_UOKSIE_49_5 element nested
 * in MODYFIKACJE_BAZY_DANYCH, mapped by XmlSerializer.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Modyfikacja_UOKSIE_49_5
    {

        private string zmianaField;

        private string usuniecieField;

        /// <summary>
        /// Element names are matched case-sensitively, so a document using Zmiana instead of zmiana
        /// leaves this property null.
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
