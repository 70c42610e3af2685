/*
 * Joins the MODYFIKACJE_BAZY_DANYCH and WALIDACJA_SPRAWY sections as child elements that
 * XmlSerializer reads and writes. Either section may be missing and then stays null.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    /// <summary>
    /// The class has no XmlRoot attribute, so serializing it as the document root uses the class
    /// name Raporty as the root element name.
    /// </summary>
    public class Raporty
    {

        private MODYFIKACJE_BAZY_DANYCH mODYFIKACJE_BAZY_DANYCHField;

        private WALIDACJA_SPRAWY wALIDACJA_SPRAWYField;

        [System.Xml.Serialization.XmlElementAttribute("MODYFIKACJE_BAZY_DANYCH")]
        public MODYFIKACJE_BAZY_DANYCH MODYFIKACJE_BAZY_DANYCH
        {
            get
            {
                return this.mODYFIKACJE_BAZY_DANYCHField;
            }
            set
            {
                this.mODYFIKACJE_BAZY_DANYCHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WALIDACJA_SPRAWY")]
        public WALIDACJA_SPRAWY WALIDACJA_SPRAWY
        {
            get
            {
                return this.wALIDACJA_SPRAWYField;
            }
            set
            {
                this.wALIDACJA_SPRAWYField = value;
            }
        }
    }


}
