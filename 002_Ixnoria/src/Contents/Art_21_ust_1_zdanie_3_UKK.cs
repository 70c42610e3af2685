/*
 * Holds a set of text values, each read from or written to its own named XML element through
 * System.Xml.Serialization. Every member is a string property over a private backing field with no
 * logic in its accessors. XmlSerializer fills the properties from matching elements when reading,
 * and writes them back in declaration order. An element absent from the input leaves its property
 * null, and a null property is left out of the output.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents {
    /// <summary>
    /// XmlSerializer needs this type to be public and to have a parameterless constructor, which
    /// the implicit default constructor supplies. Adding a constructor with parameters would also
    /// require declaring an explicit parameterless one.
    /// </summary>
    public class Art_21_ust_1_zdanie_3_UKK {
        /// <summary>
        /// The backing fields start as null, and nothing here sets a default, so a value exists
        /// only after deserialization or an explicit assignment.
        /// </summary>
        private string _art21OplataWierz;
        private string _art21OplataWierzLista;
        private string _jeden_dluznik_jedna_podstawa_prawna_jeden_wplacajacy;
        private string _jeden_dluznik_dwie_podstawy_prawne_jeden_wplacajacy;
        private string _kilka_dluznikow_jedna_podstawa_prawna_jeden_wplacajacy;
        private string _kilka_dluznikow_dwie_podstawy_prawne_jeden_wplacajacy;
        private string _kilka_dluznikow_jedna_podstawa_prawna_kilka_wplacajacych;
        private string _kilka_dluznikow_dwie_podstawy_prawne_kilka_wplacajacych;
        private string _kwota_podstawa;
        private string _nazwisko_kwota;
        private string _nazwisko_kwota_podstawa;

        /// <summary>
        /// The XML name is given explicitly and is lowercase while the property name starts with a
        /// capital. Reading therefore matches "art_21_oplata_wierz" exactly. Renaming the property
        /// keeps the XML format, but changing ElementName stops existing documents from filling
        /// this property.
        /// </summary>
        [XmlElement(ElementName = "art_21_oplata_wierz")]
        public string Art_21_oplata_wierz {
            get => _art21OplataWierz;
            set =>
                _art21OplataWierz = value;
        }

        [XmlElement(ElementName = "art_21_oplata_wierz_lista")]
        public string Art_21_oplata_wierz_lista {
            get => _art21OplataWierzLista;
            set =>
                _art21OplataWierzLista = value;
        }

        /// <summary>
        /// The property name carries the full element name, while the backing field drops the
        /// "Art_21_ust_1_zdanie_3_UKK_" prefix. Only ElementName controls the XML side.
        /// </summary>
        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK_jeden_dluznik_jedna_podstawa_prawna_jeden_wplacajacy")]
        public string Art_21_ust_1_zdanie_3_UKK_jeden_dluznik_jedna_podstawa_prawna_jeden_wplacajacy {
            get => _jeden_dluznik_jedna_podstawa_prawna_jeden_wplacajacy;
            set =>
                _jeden_dluznik_jedna_podstawa_prawna_jeden_wplacajacy = value;
        }

        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK_jeden_dluznik_dwie_podstawy_prawne_jeden_wplacajacy")]
        public string Art_21_ust_1_zdanie_3_UKK_jeden_dluznik_dwie_podstawy_prawne_jeden_wplacajacy {
            get => _jeden_dluznik_dwie_podstawy_prawne_jeden_wplacajacy;
            set =>
                _jeden_dluznik_dwie_podstawy_prawne_jeden_wplacajacy = value;
        }

        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_jedna_podstawa_prawna_jeden_wplacajacy")]
        public string Art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_jedna_podstawa_prawna_jeden_wplacajacy {
            get => _kilka_dluznikow_jedna_podstawa_prawna_jeden_wplacajacy;
            set =>
                _kilka_dluznikow_jedna_podstawa_prawna_jeden_wplacajacy = value;
        }

        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_dwie_podstawy_prawne_jeden_wplacajacy")]
        public string Art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_dwie_podstawy_prawne_jeden_wplacajacy {
            get => _kilka_dluznikow_dwie_podstawy_prawne_jeden_wplacajacy;
            set =>
                _kilka_dluznikow_dwie_podstawy_prawne_jeden_wplacajacy = value;
        }

        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_jedna_podstawa_prawna_kilka_wplacajacych")]
        public string Art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_jedna_podstawa_prawna_kilka_wplacajacych {
            get => _kilka_dluznikow_jedna_podstawa_prawna_kilka_wplacajacych;
            set =>
                _kilka_dluznikow_jedna_podstawa_prawna_kilka_wplacajacych = value;
        }

        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_dwie_podstawy_prawne_kilka_wplacajacych")]
        public string Art_21_ust_1_zdanie_3_UKK_kilka_dluznikow_dwie_podstawy_prawne_kilka_wplacajacych {
            get => _kilka_dluznikow_dwie_podstawy_prawne_kilka_wplacajacych;
            set =>
                _kilka_dluznikow_dwie_podstawy_prawne_kilka_wplacajacych = value;
        }

        /// <summary>
        /// An empty string is written as an empty element and read back as an empty string, whereas
        /// null produces no element at all. Code testing for a missing value must handle both.
        /// </summary>
        [XmlElement(ElementName = "Lista_21_kwota_podstawa")]
        public string Lista_21_kwota_podstawa {
            get => _kwota_podstawa;
            set => _kwota_podstawa = value;
        }

        [XmlElement(ElementName = "Lista_21_nazwisko_kwota")]
        public string Lista_21_nazwisko_kwota {
            get => _nazwisko_kwota;
            set => _nazwisko_kwota = value;
        }

        [XmlElement(ElementName = "Lista_21_nazwisko_kwota_podstawa")]
        public string Lista_21_nazwisko_kwota_podstawa {
            get => _nazwisko_kwota_podstawa;
            set => _nazwisko_kwota_podstawa = value;
        }
    }
}
