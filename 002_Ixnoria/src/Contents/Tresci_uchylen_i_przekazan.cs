/*
 * Holds four optional text entries in title and content pairs, one pair for
 * zawiadomienie_o_uchyleniu and one for zawiadomienie_o_przekazaniu, mapped to XML elements by
 * XmlSerializer. Unlike the other types here, it is not nested in MODYFIKACJE_BAZY_DANYCH or
 * WALIDACJA_SPRAWY. It stores strings only and does no checks.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class Tresci_uchylen_i_przekazan
    {

        /// <summary>
        /// Each _tytul field pairs with the _tresc field below it. Nothing in the class keeps a
        /// pair complete, so a title can be read without its content, and callers must handle
        /// either one being null.
        /// </summary>
        private string zawiadomienie_o_uchyleniu_tytulField;

        private string zawiadomienie_o_uchyleniu_trescField;

        private string zawiadomienie_o_przekazaniu_tytulField;

        private string zawiadomienie_o_przekazaniu_trescField;

        [XmlElementAttribute(ElementName = "zawiadomienie_o_uchyleniu_tytul")]
        public string Zawiadomienie_o_uchyleniu_tytul
        {
            get
            {
                return this.zawiadomienie_o_uchyleniu_tytulField;
            }
            set
            {
                this.zawiadomienie_o_uchyleniu_tytulField = value;
            }
        }

        [XmlElementAttribute(ElementName = "zawiadomienie_o_uchyleniu_tresc")]
        public string Zawiadomienie_o_uchyleniu_tresc
        {
            get
            {
                return this.zawiadomienie_o_uchyleniu_trescField;
            }
            set
            {
                this.zawiadomienie_o_uchyleniu_trescField = value;
            }
        }

        [XmlElementAttribute(ElementName = "zawiadomienie_o_przekazaniu_tytul")]
        public string Zawiadomienie_o_przekazaniu_tytul
        {
            get
            {
                return this.zawiadomienie_o_przekazaniu_tytulField;
            }
            set
            {
                this.zawiadomienie_o_przekazaniu_tytulField = value;
            }
        }

        [XmlElementAttribute(ElementName = "zawiadomienie_o_przekazaniu_tresc")]
        public string Zawiadomienie_o_przekazaniu_tresc
        {
            get
            {
                return this.zawiadomienie_o_przekazaniu_trescField;
            }
            set
            {
                this.zawiadomienie_o_przekazaniu_trescField = value;
            }
        }
    }


}
