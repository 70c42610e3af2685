/*
 * Groups the entries of the WALIDACJA_SPRAWY element held by Raporty: eight text values and one
 * nested TModyfikacja_UKK_27_10 object. XmlSerializer sets each property from the child element
 * whose name matches its attribute, so element names here start with a capital letter, while the
 * nested types use lowercase ones. Every member is optional: an absent element leaves its property
 * null, and a null property writes no element.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    public class WALIDACJA_SPRAWY
    {

        private string brak_aktywnych_dluznikowField;

        private string brak_aktywnych_wierzycieliField;

        /// <summary>
        /// The same TModyfikacja_UKK_27_10 type is used under MODYFIKACJE_BAZY_DANYCH. In both
        /// places the element name keeps the T prefix, so its five inner entries are read the same
        /// way wherever they appear.
        /// </summary>
        private TModyfikacja_UKK_27_10 modyfikacja_UKK_27_10Field;

        private string sprawa_archiwalnaField;

        private string vat_sie_nie_zgadzaField;

        private string sprawa_neiczynna_na_zawszeField;

        private string pismo_juz_istniejeField;

        private string brak_roszczenField;

        private string wydano_wiecej_kasy_z_zaliczki_niz_sie_mialoField;

        /// <summary>
        /// The class holds no logic linking these values. Any check, such as whether both
        /// Brak_aktywnych entries are set at once, is up to the code that reads them.
        /// </summary>
        [XmlElementAttribute(ElementName = "Brak_aktywnych_dluznikow")]
        public string Brak_aktywnych_dluznikow
        {
            get
            {
                return this.brak_aktywnych_dluznikowField;
            }
            set
            {
                this.brak_aktywnych_dluznikowField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Brak_aktywnych_wierzycieli")]
        public string Brak_aktywnych_wierzycieli
        {
            get
            {
                return this.brak_aktywnych_wierzycieliField;
            }
            set
            {
                this.brak_aktywnych_wierzycieliField = value;
            }
        }

        [XmlElementAttribute(ElementName = "TModyfikacja_UKK_27_10")]
        public TModyfikacja_UKK_27_10 TModyfikacja_UKK_27_10
        {
            get
            {
                return this.modyfikacja_UKK_27_10Field;
            }
            set
            {
                this.modyfikacja_UKK_27_10Field = value;
            }
        }

        [XmlElementAttribute(ElementName = "Sprawa_archiwalna")]
        public string Sprawa_archiwalna
        {
            get
            {
                return this.sprawa_archiwalnaField;
            }
            set
            {
                this.sprawa_archiwalnaField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Vat_sie_nie_zgadza")]
        public string Vat_sie_nie_zgadza
        {
            get
            {
                return this.vat_sie_nie_zgadzaField;
            }
            set
            {
                this.vat_sie_nie_zgadzaField = value;
            }
        }

        /// <summary>
        /// The element name is matched exactly, letter for letter and case-sensitively, so any edit
        /// to this string changes which documents fill the property.
        /// </summary>
        [XmlElementAttribute(ElementName = "Sprawa_neiczynna_na_zawsze")]
        public string Sprawa_neiczynna_na_zawsze
        {
            get
            {
                return this.sprawa_neiczynna_na_zawszeField;
            }
            set
            {
                this.sprawa_neiczynna_na_zawszeField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Pismo_juz_istnieje")]
        public string Pismo_juz_istnieje
        {
            get
            {
                return this.pismo_juz_istniejeField;
            }
            set
            {
                this.pismo_juz_istniejeField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Brak_roszczen")]
        public string Brak_roszczen
        {
            get
            {
                return this.brak_roszczenField;
            }
            set
            {
                this.brak_roszczenField = value;
            }
        }

        /// <summary>
        /// Like the other entries, it is a string, so any amount or flag it carries is neither
        /// parsed nor checked when read.
        /// </summary>
        [XmlElementAttribute(ElementName = "Wydano_wiecej_kasy_z_zaliczki_niz_sie_mialo")]
        public string Wydano_wiecej_kasy_z_zaliczki_niz_sie_mialo
        {
            get
            {
                return this.wydano_wiecej_kasy_z_zaliczki_niz_sie_mialoField;
            }
            set
            {
                this.wydano_wiecej_kasy_z_zaliczki_niz_sie_mialoField = value;
            }
        }
    }


}
