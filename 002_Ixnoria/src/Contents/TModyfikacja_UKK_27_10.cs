/*
 * Holds five optional text entries of the TModyfikacja_UKK_27_10 element. The same type is nested
 * in both MODYFIKACJE_BAZY_DANYCH and WALIDACJA_SPRAWY, so a change to its members alters the XML
 * accepted in both places.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class TModyfikacja_UKK_27_10
    {

        private string zmianaField;

        private string usuniecieField;

        private string zbyt_wielu_aktywnychField;

        private string dotyczy_dluznikaField;

        /// <summary>
        /// This field name is spelled differently from dotyczy_wierzyciela, the element name set on
        /// its property. Only that attribute string is matched in XML, so the field can be renamed
        /// freely, but the attribute cannot change without breaking existing documents.
        /// </summary>
        private string dotyczy_wierzyclaField;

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

        /// <summary>
        /// Like every element here, it holds plain text. Name matching is case-sensitive, so
        /// Zbyt_wielu_aktywnych would not be recognized.
        /// </summary>
        [XmlElementAttribute(ElementName = "zbyt_wielu_aktywnych")]
        public string Zbyt_wielu_aktywnych
        {
            get
            {
                return this.zbyt_wielu_aktywnychField;
            }
            set
            {
                this.zbyt_wielu_aktywnychField = value;
            }
        }

        [XmlElementAttribute(ElementName = "dotyczy_dluznika")]
        public string Dotyczy_dluznika
        {
            get
            {
                return this.dotyczy_dluznikaField;
            }
            set
            {
                this.dotyczy_dluznikaField = value;
            }
        }

        [XmlElementAttribute(ElementName = "dotyczy_wierzyciela")]
        public string Dotyczy_wierzyciela
        {
            get
            {
                return this.dotyczy_wierzyclaField;
            }
            set
            {
                this.dotyczy_wierzyclaField = value;
            }
        }
    }


}
