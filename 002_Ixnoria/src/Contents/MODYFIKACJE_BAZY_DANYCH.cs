/*
 * Groups the entries of the MODYFIKACJE_BAZY_DANYCH element that Raporty holds: six text values,
 * one list of Koszty_przelewu_za_zwrot_zaliczki items, and five nested objects whose types each
 * expose zmiana and usuniecie text elements. XmlSerializer fills it through the public setters
 * when reading and reads the getters when writing. The class only stores values and applies no
 * checks, so callers must handle any property being null when its element is absent.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Ixnoria.Contents
{
    public class MODYFIKACJE_BAZY_DANYCH
    {

        private string koszt_korespondencji_w_sprawach_przekazanychField;

        private string koszt_korespondencji_za_wyslanie_pismaField;

        /// <summary>
        /// Because the property carries an XmlElement attribute, each list item is a separate
        /// sibling element named Koszty_przelewu_za_zwrot_zaliczki, with no wrapping list element
        /// around them.
        /// </summary>
        private List<Koszty_przelewu_za_zwrot_zaliczki> koszty_przelewu_za_zwrot_zaliczkiField;

        private string wyrownanie_wydatkow_gotowkowych_obciazajacych_bezzwrotnie_wierzycielaField;

        private string zmiana_kwoty_naleznej_UKK_44_na_wlasciwaField;

        private string usuniecie_UKK_44_lub_UOKSIE_53a1Field;

        /// <summary>
        /// Modyfikacja_UOKSIE_49_5, _49_8 and _49_15 are separate classes with the same two
        /// members. Each element keeps its own type, so a change to one class does not reach the
        /// others.
        /// </summary>
        private Modyfikacja_UOKSIE_49_5 modyfikacja_UOKSIE_49_5Field;

        private Modyfikacja_UOKSIE_49_8 modyfikacja_UOKSIE_49_8Field;

        private Modyfikacja_UOKSIE_49_15 modyfikacja_UOKSIE_49_15Field;

        private TModyfikacja_UKK_27_3 modyfikacja_UKK_27_3Field;

        private TModyfikacja_UKK_27_10 modyfikacja_UKK_27_10Field;

        /// <summary>
        /// Each string property here is a single optional element whose text XmlSerializer stores
        /// without converting it, so any numeric or flag meaning is left to the code that reads
        /// these values.
        /// </summary>
        [XmlElementAttribute(ElementName = "Koszt_korespondencji_w_sprawach_przekazanych")]
        public string Koszt_korespondencji_w_sprawach_przekazanych
        {
            get
            {
                return this.koszt_korespondencji_w_sprawach_przekazanychField;
            }
            set
            {
                this.koszt_korespondencji_w_sprawach_przekazanychField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Koszt_korespondencji_za_wyslanie_pisma")]
        public string Koszt_korespondencji_za_wyslanie_pisma
        {
            get
            {
                return this.koszt_korespondencji_za_wyslanie_pismaField;
            }
            set
            {
                this.koszt_korespondencji_za_wyslanie_pismaField = value;
            }
        }

        /// <summary>
        /// When writing, a null list and an empty list both produce no elements at all.
        /// </summary>
        [XmlElementAttribute(ElementName = "Koszty_przelewu_za_zwrot_zaliczki")]
        public List<Koszty_przelewu_za_zwrot_zaliczki> Koszty_przelewu_za_zwrot_zaliczki
        {
            get
            {
                return this.koszty_przelewu_za_zwrot_zaliczkiField;
            }
            set
            {
                this.koszty_przelewu_za_zwrot_zaliczkiField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Wyrownanie_wydatkow_gotowkowych_obciazajacych_bezzwrotnie_wierzyciela")]
        public string Wyrownanie_wydatkow_gotowkowych_obciazajacych_bezzwrotnie_wierzyciela
        {
            get
            {
                return this.wyrownanie_wydatkow_gotowkowych_obciazajacych_bezzwrotnie_wierzycielaField;
            }
            set
            {
                this.wyrownanie_wydatkow_gotowkowych_obciazajacych_bezzwrotnie_wierzycielaField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Zmiana_kwoty_naleznej_UKK_44_na_wlasciwa")]
        public string Zmiana_kwoty_naleznej_UKK_44_na_wlasciwa
        {
            get
            {
                return this.zmiana_kwoty_naleznej_UKK_44_na_wlasciwaField;
            }
            set
            {
                this.zmiana_kwoty_naleznej_UKK_44_na_wlasciwaField = value;
            }
        }

        [XmlElementAttribute(ElementName = "Usuniecie_UKK_44_lub_UOKSIE_53a1")]
        public string Usuniecie_UKK_44_lub_UOKSIE_53a1
        {
            get
            {
                return this.usuniecie_UKK_44_lub_UOKSIE_53a1Field;
            }
            set
            {
                this.usuniecie_UKK_44_lub_UOKSIE_53a1Field = value;
            }
        }

        /// <summary>
        /// A null object is omitted on writing. When the element is present, its inner zmiana and
        /// usuniecie elements are read into a new instance.
        /// </summary>
        [XmlElementAttribute(ElementName = "Modyfikacja_UOKSIE_49_5")]
        public Modyfikacja_UOKSIE_49_5 Modyfikacja_UOKSIE_49_5
        {
            get
            {
                return this.modyfikacja_UOKSIE_49_5Field;
            }
            set
            {
                this.modyfikacja_UOKSIE_49_5Field = value;
            }
        }

        [XmlElementAttribute(ElementName = "Modyfikacja_UOKSIE_49_8")]
        public Modyfikacja_UOKSIE_49_8 Modyfikacja_UOKSIE_49_8
        {
            get
            {
                return this.modyfikacja_UOKSIE_49_8Field;
            }
            set
            {
                this.modyfikacja_UOKSIE_49_8Field = value;
            }
        }

        [XmlElementAttribute(ElementName = "Modyfikacja_UOKSIE_49_15")]
        public Modyfikacja_UOKSIE_49_15 Modyfikacja_UOKSIE_49_15
        {
            get
            {
                return this.modyfikacja_UOKSIE_49_15Field;
            }
            set
            {
                this.modyfikacja_UOKSIE_49_15Field = value;
            }
        }

        /// <summary>
        /// Unlike the other nested entries, the element name keeps the T prefix of its type name,
        /// so documents must use TModyfikacja_UKK_27_3 exactly. The field behind it drops that
        /// prefix, which has no effect on the XML.
        /// </summary>
        [XmlElementAttribute(ElementName = "TModyfikacja_UKK_27_3")]
        public TModyfikacja_UKK_27_3 TModyfikacja_UKK_27_3
        {
            get
            {
                return this.modyfikacja_UKK_27_3Field;
            }
            set
            {
                this.modyfikacja_UKK_27_3Field = value;
            }
        }

        /// <summary>
        /// The same rule applies here, and this type is also nested in WALIDACJA_SPRAWY, so its
        /// inner entries are read the same way in both sections.
        /// </summary>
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
    }


}
