/*
 * Holds four optional text entries read from or written to XML by XmlSerializer. Instances appear
 * as repeated items in the Koszty_przelewu_za_zwrot_zaliczki list of MODYFIKACJE_BAZY_DANYCH, and
 * each property maps to a lowercase child element named by its attribute.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Koszty_przelewu_za_zwrot_zaliczki
    {

        private string brak_nr_kontaField;

        private string dodano_kosztField;

        private string zmianaField;

        private string dodanieField;

        /// <summary>
        /// The XML tag comes from the ElementName string, not from the property name. Renaming the
        /// property leaves the XML unchanged, but editing ElementName stops existing documents from
        /// filling it. An absent element leaves the property null.
        /// </summary>
        [XmlElementAttribute(ElementName = "brak_nr_konta")]
        public string Brak_nr_konta
        {
            get
            {
                return this.brak_nr_kontaField;
            }
            set
            {
                this.brak_nr_kontaField = value;
            }
        }

        [XmlElementAttribute(ElementName = "dodano_koszt")]
        public string Dodano_koszt
        {
            get
            {
                return this.dodano_kosztField;
            }
            set
            {
                this.dodano_kosztField = value;
            }
        }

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

        [XmlElementAttribute(ElementName = "dodanie")]
        public string Dodanie
        {
            get
            {
                return this.dodanieField;
            }
            set
            {
                this.dodanieField = value;
            }
        }
    }


}
