/*
 * Holds the two text entries, zmiana and usuniecie, of the TModyfikacja_UKK_27_3 element nested in
 * MODYFIKACJE_BAZY_DANYCH, mapped by XmlSerializer.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class TModyfikacja_UKK_27_3
    {

        private string zmianaField;

        private string usuniecieField;

        /// <summary>
        /// The class has no constructor, so the implicit public parameterless one lets
        /// XmlSerializer create it before setting these properties.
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
