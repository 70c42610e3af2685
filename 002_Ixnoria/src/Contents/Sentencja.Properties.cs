/*
 * Holds a flat set of string values, plus one nested object, that XmlSerializer reads from and
 * writes to XML. Each private field backs one public read/write property, and the XmlElement
 * attribute on that property sets the XML element name. Stored documents must match that element
 * name, not the C# identifier. No getter or setter validates, trims, combines or derives anything,
 * so every value is independent of the others and the order in which they are set makes no
 * difference. The code that fills or reads the object must choose among the many parallel variants
 * here; all values stay plain text, with no number or date parsing.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    /// <summary>
    /// There is no XmlRoot attribute, so serializing a Sentencja directly gives a root element
    /// named Sentencja. No constructor is declared, so the compiler supplies the public
    /// parameterless one that XmlSerializer needs to create an instance while reading. Every field
    /// below therefore starts at its default until the document or a caller sets it.
    /// </summary>
    public class Sentencja
    {
        /// <summary>
        /// Starts null and stays null when the XML has no such element. An empty element such as
        /// &lt;Sentencja_pierwszy_punkt/&gt; reads back as a zero-length string instead, so code
        /// reading this value must treat null and empty as two separate cases.
        /// </summary>
        private string sentencja_pierwszy_punkt;
        /// <summary>
        /// This element name matches the property name, but only this attribute ties them together.
        /// Renaming the property leaves the XML unchanged. Editing ElementName makes existing
        /// documents stop filling this value, because element names are matched exactly and
        /// case-sensitively.
        /// </summary>
        [XmlElement(ElementName = "Sentencja_pierwszy_punkt")]
        public string Sentencja_pierwszy_punkt
        {
            // XmlSerializer sees only this public property, never the private field, so the getter
            // decides what is written. A null result leaves the element out of the output
            // entirely, because the attribute does not set IsNullable.
            get
            {
                return sentencja_pierwszy_punkt;
            }
            // XmlSerializer calls this setter while reading. It stores the value exactly as given,
            // with no check or normalising, and it touches no other member, so setting it never
            // changes another property.
            set
            {
                sentencja_pierwszy_punkt = value;
            }
        }

        /// <summary>
        /// First of a pair with the _Mn variant declared next. The two are separate elements with
        /// separate storage, and nothing here keeps them consistent or picks one over the other.
        /// </summary>
        private string sentencja_tytul_epu_pozostawic;

        [XmlElement(ElementName = "Sentencja_tytul_epu_pozostawic")]
        public string Sentencja_tytul_epu_pozostawic
        {
            get
            {
                return sentencja_tytul_epu_pozostawic;
            }
            set
            {
                sentencja_tytul_epu_pozostawic = value;
            }
        }

        /// <summary>
        /// Bound only to the element with the _Mn suffix. A document that supplies just the
        /// unsuffixed element leaves this one null, and the reverse holds too.
        /// </summary>
        private string sentencja_tytul_epu_pozostawic_Mn;

        [XmlElement(ElementName = "Sentencja_tytul_epu_pozostawic_Mn")]
        public string Sentencja_tytul_epu_pozostawic_Mn
        {
            get
            {
                return sentencja_tytul_epu_pozostawic_Mn;
            }
            set
            {
                sentencja_tytul_epu_pozostawic_Mn = value;
            }
        }

        /// <summary>
        /// This property and the next two have the same shape as the tytul_epu pair above,
        /// differing only in the word after tytul. Each has its own storage, and none falls back to
        /// another when its element is missing.
        /// </summary>
        private string sentencja_tytul_zwrocic;

        [XmlElement(ElementName = "Sentencja_tytul_zwrocic")]
        public string Sentencja_tytul_zwrocic
        {
            get
            {
                return sentencja_tytul_zwrocic;
            }
            set
            {
                sentencja_tytul_zwrocic = value;
            }
        }

        /// <summary>
        /// Independent of the other tytul members; a document may fill any number of them at once
        /// and all are kept.
        /// </summary>
        private string sentencja_tytul_przekazana;

        [XmlElement(ElementName = "Sentencja_tytul_przekazana")]
        public string Sentencja_tytul_przekazana
        {
            get
            {
                return sentencja_tytul_przekazana;
            }
            set
            {
                sentencja_tytul_przekazana = value;
            }
        }

        /// <summary>
        /// Has no _Mn twin, unlike the tytul_epu_pozostawic member with the same ending, so a
        /// caller that expects one must not look for it here.
        /// </summary>
        private string sentencja_tytul_pozostawic;

        [XmlElement(ElementName = "Sentencja_tytul_pozostawic")]
        public string Sentencja_tytul_pozostawic
        {
            get
            {
                return sentencja_tytul_pozostawic;
            }
            set
            {
                sentencja_tytul_pozostawic = value;
            }
        }

        /// <summary>
        /// Four members ending in _kz start here. They are independent strings, so a document may
        /// fill several at once and this class keeps all of them without complaint; any rule that
        /// only one applies has to live in the caller.
        /// </summary>
        private string sentencja_przyznac_kz;

        [XmlElement(ElementName = "Sentencja_przyznac_kz")]
        public string Sentencja_przyznac_kz
        {
            get
            {
                return sentencja_przyznac_kz;
            }
            set
            {
                sentencja_przyznac_kz = value;
            }
        }

        /// <summary>
        /// Same storage pattern as the other _kz members: null until set, and omitted from output
        /// while null.
        /// </summary>
        private string sentencja_ustalic_kz;

        [XmlElement(ElementName = "Sentencja_ustalic_kz")]
        public string Sentencja_ustalic_kz
        {
            get
            {
                return sentencja_ustalic_kz;
            }
            set
            {
                sentencja_ustalic_kz = value;
            }
        }

        /// <summary>
        /// Holds whatever text the document supplies; the class does not compare it with the
        /// sibling _kz values.
        /// </summary>
        private string sentencja_odmowic_kz;

        [XmlElement(ElementName = "Sentencja_odmowic_kz")]
        public string Sentencja_odmowic_kz
        {
            get
            {
                return sentencja_odmowic_kz;
            }
            set
            {
                sentencja_odmowic_kz = value;
            }
        }

        /// <summary>
        /// The only _kz member with an extra word before the suffix. Its element name must be
        /// written with that word included, or the value is silently left null on reading.
        /// </summary>
        private string sentencja_przyznac_dluznikowi_kz;

        [XmlElement(ElementName = "Sentencja_przyznac_dluznikowi_kz")]
        public string Sentencja_przyznac_dluznikowi_kz
        {
            get
            {
                return sentencja_przyznac_dluznikowi_kz;
            }
            set
            {
                sentencja_przyznac_dluznikowi_kz = value;
            }
        }

        /// <summary>
        /// Another unsuffixed and _Mn pair, declared as two separate properties. Both can be
        /// present in one document and both are kept.
        /// </summary>
        private string sentencja_ustalic_koszty_calkowite;

        [XmlElement(ElementName = "Sentencja_ustalic_koszty_calkowite")]
        public string Sentencja_ustalic_koszty_calkowite
        {
            get
            {
                return sentencja_ustalic_koszty_calkowite;
            }
            set
            {
                sentencja_ustalic_koszty_calkowite = value;
            }
        }

        /// <summary>
        /// Here the _Mn suffix is joined directly to the preceding word, with no underscore, unlike
        /// the tytul_epu pair. A document therefore has to spell each element exactly as its own
        /// attribute gives it.
        /// </summary>
        private string sentencja_ustalic_koszty_calkowiteMn;

        [XmlElement(ElementName = "Sentencja_ustalic_koszty_calkowiteMn")]
        public string Sentencja_ustalic_koszty_calkowiteMn
        {
            get
            {
                return sentencja_ustalic_koszty_calkowiteMn;
            }
            set
            {
                sentencja_ustalic_koszty_calkowiteMn = value;
            }
        }

        /// <summary>
        /// A third unsuffixed and _Mn pair, with the longest element names in this part. These
        /// names must be copied character for character when XML is produced by other tools. A near
        /// miss is skipped by XmlSerializer as an unknown element, not reported as an error, and
        /// the property simply stays null.
        /// </summary>
        private string sentencja_rozliczyc_koszty_calkowite_sentencja_przekazana;

        [XmlElement(ElementName = "Sentencja_rozliczyc_koszty_calkowite_sentencja_przekazana")]
        public string Sentencja_rozliczyc_koszty_calkowite_sentencja_przekazana
        {
            get
            {
                return sentencja_rozliczyc_koszty_calkowite_sentencja_przekazana;
            }
            set
            {
                sentencja_rozliczyc_koszty_calkowite_sentencja_przekazana = value;
            }
        }

        /// <summary>
        /// As with the other Mn members, the suffix follows the previous word without an
        /// underscore, and the value is stored and returned unchanged.
        /// </summary>
        private string sentencja_rozliczyc_koszty_calkowite_sentencja_przekazanaMn;

        [XmlElement(ElementName = "Sentencja_rozliczyc_koszty_calkowite_sentencja_przekazanaMn")]
        public string Sentencja_rozliczyc_koszty_calkowite_sentencja_przekazanaMn
        {
            get
            {
                return sentencja_rozliczyc_koszty_calkowite_sentencja_przekazanaMn;
            }
            set
            {
                sentencja_rozliczyc_koszty_calkowite_sentencja_przekazanaMn = value;
            }
        }

        /// <summary>
        /// Typed as string like everything else here, so any test a caller makes on it is a string
        /// test, typically for null or empty, not a bool check.
        /// </summary>
        private string sentencja_brak_koszty_calkowite;

        [XmlElement(ElementName = "Sentencja_brak_koszty_calkowite")]
        public string Sentencja_brak_koszty_calkowite
        {
            get
            {
                return sentencja_brak_koszty_calkowite;
            }
            set
            {
                sentencja_brak_koszty_calkowite = value;
            }
        }

        /// <summary>
        /// This property and the next differ only in their last word. They do not exclude each
        /// other, and both may be set at the same time.
        /// </summary>
        private string sentencja_obciazyc_wierzyciela;

        [XmlElement(ElementName = "Sentencja_obciazyc_wierzyciela")]
        public string Sentencja_obciazyc_wierzyciela
        {
            get
            {
                return sentencja_obciazyc_wierzyciela;
            }
            set
            {
                sentencja_obciazyc_wierzyciela = value;
            }
        }

        /// <summary>
        /// Stored independently of the previous member; setting one leaves the other untouched.
        /// </summary>
        private string sentencja_obciazyc_dluznika;

        [XmlElement(ElementName = "Sentencja_obciazyc_dluznika")]
        public string Sentencja_obciazyc_dluznika
        {
            get
            {
                return sentencja_obciazyc_dluznika;
            }
            set
            {
                sentencja_obciazyc_dluznika = value;
            }
        }

        /// <summary>
        /// Opens a block of six Sad_ members. Their names combine jedna_wplata or
        /// wiecej_niz_jedna_wplata with jeden or wiecej endings, and each combination is its own
        /// element.
        /// </summary>
        private string sad_zaliczka_jedna_wplata_jeden_Sad;

        [XmlElement(ElementName = "Sad_zaliczka_jedna_wplata_jeden_Sad")]
        public string Sad_zaliczka_jedna_wplata_jeden_Sad
        {
            get
            {
                return sad_zaliczka_jedna_wplata_jeden_Sad;
            }
            set
            {
                sad_zaliczka_jedna_wplata_jeden_Sad = value;
            }
        }

        /// <summary>
        /// From here on, each attribute directly follows its field with no blank line; this has no
        /// effect on serialization.
        /// </summary>
        private string sad_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_Sad;
        [XmlElement(ElementName = "Sad_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_Sad")]
        public string Sad_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_Sad
        {
            get
            {
                return sad_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_Sad;
            }
            set
            {
                sad_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_Sad = value;
            }
        }

        /// <summary>
        /// Differs from the previous member only in its final jeden or wiecej part. A caller that
        /// picks one by a count must choose the property itself, because no indexer or lookup
        /// exists here.
        /// </summary>
        private string sad_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_Sad;
        [XmlElement(ElementName = "Sad_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_Sad")]
        public string Sad_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_Sad
        {
            get
            {
                return sad_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_Sad;
            }
            set
            {
                sad_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_Sad = value;
            }
        }

        /// <summary>
        /// Begins a jeden and wiecej pair with a shorter stem than the members above. It is read
        /// and written like every other string here.
        /// </summary>
        private string sad_zaliczek_jeden_Sad;
        [XmlElement(ElementName = "Sad_zaliczek_jeden_Sad")]
        public string Sad_zaliczek_jeden_Sad
        {
            get
            {
                return sad_zaliczek_jeden_Sad;
            }
            set
            {
                sad_zaliczek_jeden_Sad = value;
            }
        }

        /// <summary>
        /// The wiecej counterpart of the previous member; the two are unrelated in storage.
        /// </summary>
        private string sad_zaliczek_wiecej_Sad;
        [XmlElement(ElementName = "Sad_zaliczek_wiecej_Sad")]
        public string Sad_zaliczek_wiecej_Sad
        {
            get
            {
                return sad_zaliczek_wiecej_Sad;
            }
            set
            {
                sad_zaliczek_wiecej_Sad = value;
            }
        }

        /// <summary>
        /// Stored, not computed from the Sad_ values above it. When a caller changes one of those,
        /// it must set this one too, because nothing here recomputes a total.
        /// </summary>
        private string sad_zaliczka_lacznie;
        [XmlElement(ElementName = "Sad_zaliczka_lacznie")]
        public string Sad_zaliczka_lacznie
        {
            get
            {
                return sad_zaliczka_lacznie;
            }
            set
            {
                sad_zaliczka_lacznie = value;
            }
        }

        /// <summary>
        /// Opens the Wierz_ block. It has one more member than the Sad_ block: its jedna_wplata
        /// variant comes in both a jeden and a wiecej form, where the Sad_ block has only the jeden
        /// form.
        /// </summary>
        private string wierz_zaliczka_jedna_wplata_jeden_wierzyciel;
        [XmlElement(ElementName = "Wierz_zaliczka_jedna_wplata_jeden_wierzyciel")]
        public string Wierz_zaliczka_jedna_wplata_jeden_wierzyciel
        {
            get
            {
                return wierz_zaliczka_jedna_wplata_jeden_wierzyciel;
            }
            set
            {
                wierz_zaliczka_jedna_wplata_jeden_wierzyciel = value;
            }
        }

        /// <summary>
        /// The wiecej form of the previous member. Element names in this block end in the words as
        /// written, so the singular and plural endings are distinct element names.
        /// </summary>
        private string wierz_zaliczka_jedna_wplata_wiecej_wierzycieli;
        [XmlElement(ElementName = "Wierz_zaliczka_jedna_wplata_wiecej_wierzycieli")]
        public string Wierz_zaliczka_jedna_wplata_wiecej_wierzycieli
        {
            get
            {
                return wierz_zaliczka_jedna_wplata_wiecej_wierzycieli;
            }
            set
            {
                wierz_zaliczka_jedna_wplata_wiecej_wierzycieli = value;
            }
        }

        /// <summary>
        /// Combines wiecej_niz_jedna_wplata with the jeden ending. Like its siblings, it starts
        /// null and is omitted from output while null.
        /// </summary>
        private string wierz_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_wierzyciel;
        [XmlElement(ElementName = "Wierz_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_wierzyciel")]
        public string Wierz_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_wierzyciel
        {
            get
            {
                return wierz_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_wierzyciel;
            }
            set
            {
                wierz_zaplacil_zal_wiecej_niz_jedna_wplata_jeden_wierzyciel = value;
            }
        }

        /// <summary>
        /// The last of the four paid-advance combinations in this block, independent of the other
        /// three.
        /// </summary>
        private string wierz_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_wierzycieli;
        [XmlElement(ElementName = "Wierz_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_wierzycieli")]
        public string Wierz_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_wierzycieli
        {
            get
            {
                return wierz_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_wierzycieli;
            }
            set
            {
                wierz_zaplacil_zal_wiecej_niz_jedna_wplata_wiecej_wierzycieli = value;
            }
        }

        /// <summary>
        /// Despite the Lista_ prefix, this is one string, not a collection. XmlSerializer maps it
        /// to a single element with text content, so repeated elements in a document do not build
        /// up a list here.
        /// </summary>
        private string lista_zaliczek_jeden_wierzyciel;
        [XmlElement(ElementName = "Lista_zaliczek_jeden_wierzyciel")]
        public string Lista_zaliczek_jeden_wierzyciel
        {
            get
            {
                return lista_zaliczek_jeden_wierzyciel;
            }
            set
            {
                lista_zaliczek_jeden_wierzyciel = value;
            }
        }

        /// <summary>
        /// The wiecej counterpart of the previous list string, also a single text value.
        /// </summary>
        private string lista_zaliczek_wiecej_wierzycieli;
        [XmlElement(ElementName = "Lista_zaliczek_wiecej_wierzycieli")]
        public string Lista_zaliczek_wiecej_wierzycieli
        {
            get
            {
                return lista_zaliczek_wiecej_wierzycieli;
            }
            set
            {
                lista_zaliczek_wiecej_wierzycieli = value;
            }
        }

        /// <summary>
        /// Like Sad_zaliczka_lacznie, this holds a stored value, not a sum of the Wierz_ members
        /// above, and it has to be kept in step by whoever sets them.
        /// </summary>
        private string wierz_zaliczka_lacznie;
        [XmlElement(ElementName = "Wierz_zaliczka_lacznie")]
        public string Wierz_zaliczka_lacznie
        {
            get
            {
                return wierz_zaliczka_lacznie;
            }
            set
            {
                wierz_zaliczka_lacznie = value;
            }
        }

        /// <summary>
        /// Four Dluznik_ members cover each mix of wiecej_niz_jeden_zwrot or jeden_zwrot with
        /// jeden_dluznik or wiecej_dluznik. This block lists the wiecej_niz_jeden forms first.
        /// </summary>
        private string dluznik_wiecej_niz_jeden_zwrot_jeden_dluznik;
        [XmlElement(ElementName = "Dluznik_wiecej_niz_jeden_zwrot_jeden_dluznik")]
        public string Dluznik_wiecej_niz_jeden_zwrot_jeden_dluznik
        {
            get
            {
                return dluznik_wiecej_niz_jeden_zwrot_jeden_dluznik;
            }
            set
            {
                dluznik_wiecej_niz_jeden_zwrot_jeden_dluznik = value;
            }
        }

        /// <summary>
        /// Plural-ending counterpart of the previous member; separate element, separate field.
        /// </summary>
        private string dluznik_wiecej_niz_jeden_zwrot_wiecej_dluznik;
        [XmlElement(ElementName = "Dluznik_wiecej_niz_jeden_zwrot_wiecej_dluznik")]
        public string Dluznik_wiecej_niz_jeden_zwrot_wiecej_dluznik
        {
            get
            {
                return dluznik_wiecej_niz_jeden_zwrot_wiecej_dluznik;
            }
            set
            {
                dluznik_wiecej_niz_jeden_zwrot_wiecej_dluznik = value;
            }
        }

        /// <summary>
        /// The jeden_zwrot forms of the Dluznik_ combination start here, after the wiecej_niz_jeden
        /// forms above.
        /// </summary>
        private string dluznik_jeden_zwrot_jeden_dluznik;
        [XmlElement(ElementName = "Dluznik_jeden_zwrot_jeden_dluznik")]
        public string Dluznik_jeden_zwrot_jeden_dluznik
        {
            get
            {
                return dluznik_jeden_zwrot_jeden_dluznik;
            }
            set
            {
                dluznik_jeden_zwrot_jeden_dluznik = value;
            }
        }

        /// <summary>
        /// Completes the four Dluznik_ combinations. A caller choosing among them by two conditions
        /// must map both conditions to one of these four properties itself.
        /// </summary>
        private string dluznik_jeden_zwrot_wiecej_dluznik;
        [XmlElement(ElementName = "Dluznik_jeden_zwrot_wiecej_dluznik")]
        public string Dluznik_jeden_zwrot_wiecej_dluznik
        {
            get
            {
                return dluznik_jeden_zwrot_wiecej_dluznik;
            }
            set
            {
                dluznik_jeden_zwrot_wiecej_dluznik = value;
            }
        }

        /// <summary>
        /// The same four-way combination for Wierz_, but with the jeden_zwrot forms first, the
        /// reverse of the Dluznik_ block. Nothing here depends on that order, because no member
        /// reads another.
        /// </summary>
        private string wierz_jeden_zwrot_jeden_wierzyciel;
        [XmlElement(ElementName = "Wierz_jeden_zwrot_jeden_wierzyciel")]
        public string Wierz_jeden_zwrot_jeden_wierzyciel
        {
            get
            {
                return wierz_jeden_zwrot_jeden_wierzyciel;
            }
            set
            {
                wierz_jeden_zwrot_jeden_wierzyciel = value;
            }
        }

        /// <summary>
        /// Plural ending for the single-return Wierz_ case.
        /// </summary>
        private string wierz_jeden_zwrot_wiecej_wierzycieli;
        [XmlElement(ElementName = "Wierz_jeden_zwrot_wiecej_wierzycieli")]
        public string Wierz_jeden_zwrot_wiecej_wierzycieli
        {
            get
            {
                return wierz_jeden_zwrot_wiecej_wierzycieli;
            }
            set
            {
                wierz_jeden_zwrot_wiecej_wierzycieli = value;
            }
        }

        /// <summary>
        /// First of the wiecej_niz_jeden_zwrot forms for Wierz_.
        /// </summary>
        private string wierz_wiecej_niz_jeden_zwrot_jeden_wierzyciel;
        [XmlElement(ElementName = "Wierz_wiecej_niz_jeden_zwrot_jeden_wierzyciel")]
        public string Wierz_wiecej_niz_jeden_zwrot_jeden_wierzyciel
        {
            get
            {
                return wierz_wiecej_niz_jeden_zwrot_jeden_wierzyciel;
            }
            set
            {
                wierz_wiecej_niz_jeden_zwrot_jeden_wierzyciel = value;
            }
        }

        /// <summary>
        /// Completes the four Wierz_ return combinations.
        /// </summary>
        private string wierz_wiecej_niz_jeden_zwrot_wiecej_wierzycieli;
        [XmlElement(ElementName = "Wierz_wiecej_niz_jeden_zwrot_wiecej_wierzycieli")]
        public string Wierz_wiecej_niz_jeden_zwrot_wiecej_wierzycieli
        {
            get
            {
                return wierz_wiecej_niz_jeden_zwrot_wiecej_wierzycieli;
            }
            set
            {
                wierz_wiecej_niz_jeden_zwrot_wiecej_wierzycieli = value;
            }
        }

        /// <summary>
        /// Singular and plural forms of the same stem follow as two separate elements. Each is
        /// filled only from its own element name.
        /// </summary>
        private string wezwanie_wierzyciela_o_rachunek_bankowy;
        [XmlElement(ElementName = "Wezwanie_wierzyciela_o_rachunek_bankowy")]
        public string Wezwanie_wierzyciela_o_rachunek_bankowy
        {
            get
            {
                return wezwanie_wierzyciela_o_rachunek_bankowy;
            }
            set
            {
                wezwanie_wierzyciela_o_rachunek_bankowy = value;
            }
        }

        /// <summary>
        /// Differs from the previous member only in the word before o_rachunek_bankowy, so the two
        /// are easy to confuse when writing element names by hand.
        /// </summary>
        private string wezwanie_wierzycieli_o_rachunek_bankowy;
        [XmlElement(ElementName = "Wezwanie_wierzycieli_o_rachunek_bankowy")]
        public string Wezwanie_wierzycieli_o_rachunek_bankowy
        {
            get
            {
                return wezwanie_wierzycieli_o_rachunek_bankowy;
            }
            set
            {
                wezwanie_wierzycieli_o_rachunek_bankowy = value;
            }
        }

        /// <summary>
        /// Opens a grid of eight Wierz_splata_zal_ properties, one for each mix of d1 or d2, w1 or
        /// w2, and splat1 or splat2. They are declared with splat varying fastest, then w, then d.
        /// For example, d1 with w2 and splat1 is the third of the eight.
        /// </summary>
        private string wierz_splata_zal_d1_w1_splat1;
        [XmlElement(ElementName = "Wierz_splata_zal_d1_w1_splat1")]
        public string Wierz_splata_zal_d1_w1_splat1
        {
            get
            {
                return wierz_splata_zal_d1_w1_splat1;
            }
            set
            {
                wierz_splata_zal_d1_w1_splat1 = value;
            }
        }

        /// <summary>
        /// Second in the grid: d1, w1, splat2.
        /// </summary>
        private string wierz_splata_zal_d1_w1_splat2;
        [XmlElement(ElementName = "Wierz_splata_zal_d1_w1_splat2")]
        public string Wierz_splata_zal_d1_w1_splat2
        {
            get
            {
                return wierz_splata_zal_d1_w1_splat2;
            }
            set
            {
                wierz_splata_zal_d1_w1_splat2 = value;
            }
        }

        /// <summary>
        /// Third in the grid: d1, w2, splat1.
        /// </summary>
        private string wierz_splata_zal_d1_w2_splat1;
        [XmlElement(ElementName = "Wierz_splata_zal_d1_w2_splat1")]
        public string Wierz_splata_zal_d1_w2_splat1
        {
            get
            {
                return wierz_splata_zal_d1_w2_splat1;
            }
            set
            {
                wierz_splata_zal_d1_w2_splat1 = value;
            }
        }

        /// <summary>
        /// Fourth in the grid: d1, w2, splat2, the last of the d1 half.
        /// </summary>
        private string wierz_splata_zal_d1_w2_splat2;
        [XmlElement(ElementName = "Wierz_splata_zal_d1_w2_splat2")]
        public string Wierz_splata_zal_d1_w2_splat2
        {
            get
            {
                return wierz_splata_zal_d1_w2_splat2;
            }
            set
            {
                wierz_splata_zal_d1_w2_splat2 = value;
            }
        }

        /// <summary>
        /// Fifth in the grid and first of the d2 half: d2, w1, splat1.
        /// </summary>
        private string wierz_splata_zal_d2_w1_splat1;
        [XmlElement(ElementName = "Wierz_splata_zal_d2_w1_splat1")]
        public string Wierz_splata_zal_d2_w1_splat1
        {
            get
            {
                return wierz_splata_zal_d2_w1_splat1;
            }
            set
            {
                wierz_splata_zal_d2_w1_splat1 = value;
            }
        }

        /// <summary>
        /// Sixth in the grid: d2, w1, splat2.
        /// </summary>
        private string wierz_splata_zal_d2_w1_splat2;
        [XmlElement(ElementName = "Wierz_splata_zal_d2_w1_splat2")]
        public string Wierz_splata_zal_d2_w1_splat2
        {
            get
            {
                return wierz_splata_zal_d2_w1_splat2;
            }
            set
            {
                wierz_splata_zal_d2_w1_splat2 = value;
            }
        }

        /// <summary>
        /// Seventh in the grid: d2, w2, splat1.
        /// </summary>
        private string wierz_splata_zal_d2_w2_splat1;
        [XmlElement(ElementName = "Wierz_splata_zal_d2_w2_splat1")]
        public string Wierz_splata_zal_d2_w2_splat1
        {
            get
            {
                return wierz_splata_zal_d2_w2_splat1;
            }
            set
            {
                wierz_splata_zal_d2_w2_splat1 = value;
            }
        }

        /// <summary>
        /// Last cell of the Wierz_ grid. Since each cell is a plain property, there is no way to
        /// reach these eight by computed index without listing them out.
        /// </summary>
        private string wierz_splata_zal_d2_w2_splat2;
        [XmlElement(ElementName = "Wierz_splata_zal_d2_w2_splat2")]
        public string Wierz_splata_zal_d2_w2_splat2
        {
            get
            {
                return wierz_splata_zal_d2_w2_splat2;
            }
            set
            {
                wierz_splata_zal_d2_w2_splat2 = value;
            }
        }

        /// <summary>
        /// The Sad_splata_zal_ grid repeats the same layout, with sad1 and sad2 in place of w1 and
        /// w2. It is again eight separate properties in the same nesting order, so d2, sad1, splat2
        /// is the sixth.
        /// </summary>
        private string sad_splata_zal_d1_sad1_splat1;
        [XmlElement(ElementName = "Sad_splata_zal_d1_sad1_splat1")]
        public string Sad_splata_zal_d1_sad1_splat1
        {
            get
            {
                return sad_splata_zal_d1_sad1_splat1;
            }
            set
            {
                sad_splata_zal_d1_sad1_splat1 = value;
            }
        }

        /// <summary>
        /// Second Sad_ cell: d1, sad1, splat2.
        /// </summary>
        private string sad_splata_zal_d1_sad1_splat2;
        [XmlElement(ElementName = "Sad_splata_zal_d1_sad1_splat2")]
        public string Sad_splata_zal_d1_sad1_splat2
        {
            get
            {
                return sad_splata_zal_d1_sad1_splat2;
            }
            set
            {
                sad_splata_zal_d1_sad1_splat2 = value;
            }
        }

        /// <summary>
        /// Third Sad_ cell: d1, sad2, splat1.
        /// </summary>
        private string sad_splata_zal_d1_sad2_splat1;
        [XmlElement(ElementName = "Sad_splata_zal_d1_sad2_splat1")]
        public string Sad_splata_zal_d1_sad2_splat1
        {
            get
            {
                return sad_splata_zal_d1_sad2_splat1;
            }
            set
            {
                sad_splata_zal_d1_sad2_splat1 = value;
            }
        }

        /// <summary>
        /// Fourth Sad_ cell, ending the d1 half.
        /// </summary>
        private string sad_splata_zal_d1_sad2_splat2;
        [XmlElement(ElementName = "Sad_splata_zal_d1_sad2_splat2")]
        public string Sad_splata_zal_d1_sad2_splat2
        {
            get
            {
                return sad_splata_zal_d1_sad2_splat2;
            }
            set
            {
                sad_splata_zal_d1_sad2_splat2 = value;
            }
        }

        /// <summary>
        /// Fifth Sad_ cell, starting the d2 half.
        /// </summary>
        private string sad_splata_zal_d2_sad1_splat1;
        [XmlElement(ElementName = "Sad_splata_zal_d2_sad1_splat1")]
        public string Sad_splata_zal_d2_sad1_splat1
        {
            get
            {
                return sad_splata_zal_d2_sad1_splat1;
            }
            set
            {
                sad_splata_zal_d2_sad1_splat1 = value;
            }
        }

        /// <summary>
        /// Sixth Sad_ cell: d2, sad1, splat2.
        /// </summary>
        private string sad_splata_zal_d2_sad1_splat2;
        [XmlElement(ElementName = "Sad_splata_zal_d2_sad1_splat2")]
        public string Sad_splata_zal_d2_sad1_splat2
        {
            get
            {
                return sad_splata_zal_d2_sad1_splat2;
            }
            set
            {
                sad_splata_zal_d2_sad1_splat2 = value;
            }
        }

        /// <summary>
        /// Seventh Sad_ cell: d2, sad2, splat1.
        /// </summary>
        private string sad_splata_zal_d2_sad2_splat1;
        [XmlElement(ElementName = "Sad_splata_zal_d2_sad2_splat1")]
        public string Sad_splata_zal_d2_sad2_splat1
        {
            get
            {
                return sad_splata_zal_d2_sad2_splat1;
            }
            set
            {
                sad_splata_zal_d2_sad2_splat1 = value;
            }
        }

        /// <summary>
        /// Last Sad_ cell. As with the Wierz_ grid, any mapping from indices to this property is
        /// the caller's job.
        /// </summary>
        private string sad_splata_zal_d2_sad2_splat2;
        [XmlElement(ElementName = "Sad_splata_zal_d2_sad2_splat2")]
        public string Sad_splata_zal_d2_sad2_splat2
        {
            get
            {
                return sad_splata_zal_d2_sad2_splat2;
            }
            set
            {
                sad_splata_zal_d2_sad2_splat2 = value;
            }
        }

        /// <summary>
        /// A Sad_ four-way return combination in the same order as the Wierz_ block above. These
        /// names use a lowercase sad in the middle and at the end, while the earlier Sad_ block
        /// ends in Sad. Because matching is case-sensitive, each element must be spelled with its
        /// own casing.
        /// </summary>
        private string sad_jeden_zwrot_jeden_sad;
        [XmlElement(ElementName = "Sad_jeden_zwrot_jeden_sad")]
        public string Sad_jeden_zwrot_jeden_sad
        {
            get
            {
                return sad_jeden_zwrot_jeden_sad;
            }
            set
            {
                sad_jeden_zwrot_jeden_sad = value;
            }
        }

        /// <summary>
        /// Plural ending for the single-return Sad_ case.
        /// </summary>
        private string sad_jeden_zwrot_wiecej_sad;
        [XmlElement(ElementName = "Sad_jeden_zwrot_wiecej_sad")]
        public string Sad_jeden_zwrot_wiecej_sad
        {
            get
            {
                return sad_jeden_zwrot_wiecej_sad;
            }
            set
            {
                sad_jeden_zwrot_wiecej_sad = value;
            }
        }

        /// <summary>
        /// First of the wiecej_niz_jeden_zwrot forms for Sad_.
        /// </summary>
        private string sad_wiecej_niz_jeden_zwrot_jeden_sad;
        [XmlElement(ElementName = "Sad_wiecej_niz_jeden_zwrot_jeden_sad")]
        public string Sad_wiecej_niz_jeden_zwrot_jeden_sad
        {
            get
            {
                return sad_wiecej_niz_jeden_zwrot_jeden_sad;
            }
            set
            {
                sad_wiecej_niz_jeden_zwrot_jeden_sad = value;
            }
        }

        /// <summary>
        /// Completes the four Sad_ return combinations.
        /// </summary>
        private string sad_wiecej_niz_jeden_zwrot_wiecej_sad;
        [XmlElement(ElementName = "Sad_wiecej_niz_jeden_zwrot_wiecej_sad")]
        public string Sad_wiecej_niz_jeden_zwrot_wiecej_sad
        {
            get
            {
                return sad_wiecej_niz_jeden_zwrot_wiecej_sad;
            }
            set
            {
                sad_wiecej_niz_jeden_zwrot_wiecej_sad = value;
            }
        }

        /// <summary>
        /// Three independent Wierz_ strings start here. The class does not enforce that only one of
        /// them is set, so a document holding two or three keeps them all.
        /// </summary>
        private string wierz_nie_uregulowane_koszty;
        [XmlElement(ElementName = "Wierz_nie_uregulowane_koszty")]
        public string Wierz_nie_uregulowane_koszty
        {
            get
            {
                return wierz_nie_uregulowane_koszty;
            }
            set
            {
                wierz_nie_uregulowane_koszty = value;
            }
        }

        /// <summary>
        /// Stored on its own; setting it does not clear the previous member.
        /// </summary>
        private string wierz_uregulowane_w_calosci;
        [XmlElement(ElementName = "Wierz_uregulowane_w_calosci")]
        public string Wierz_uregulowane_w_calosci
        {
            get
            {
                return wierz_uregulowane_w_calosci;
            }
            set
            {
                wierz_uregulowane_w_calosci = value;
            }
        }

        /// <summary>
        /// The third of the three, with no link to the others in code.
        /// </summary>
        private string wierz_uregulowane_do_kwoty;
        [XmlElement(ElementName = "Wierz_uregulowane_do_kwoty")]
        public string Wierz_uregulowane_do_kwoty
        {
            get
            {
                return wierz_uregulowane_do_kwoty;
            }
            set
            {
                wierz_uregulowane_do_kwoty = value;
            }
        }

        /// <summary>
        /// Opens a set of three for the Wierz_ side: a single form, a wiecej_wplacajacych form, and
        /// a list string. All are stored separately.
        /// </summary>
        private string wierz_zwrocic_niewykorzystana_zal;
        [XmlElement(ElementName = "Wierz_zwrocic_niewykorzystana_zal")]
        public string Wierz_zwrocic_niewykorzystana_zal
        {
            get
            {
                return wierz_zwrocic_niewykorzystana_zal;
            }
            set
            {
                wierz_zwrocic_niewykorzystana_zal = value;
            }
        }

        /// <summary>
        /// The multi-payer form of the previous member; a document may carry either, both or
        /// neither.
        /// </summary>
        private string wierz_zwrocic_niewykorzystana_zal_wiecej_wplacajacych;
        [XmlElement(ElementName = "Wierz_zwrocic_niewykorzystana_zal_wiecej_wplacajacych")]
        public string Wierz_zwrocic_niewykorzystana_zal_wiecej_wplacajacych
        {
            get
            {
                return wierz_zwrocic_niewykorzystana_zal_wiecej_wplacajacych;
            }
            set
            {
                wierz_zwrocic_niewykorzystana_zal_wiecej_wplacajacych = value;
            }
        }

        /// <summary>
        /// The element name begins with a lowercase l while the property begins with L. Documents
        /// must use the lowercase form, and an element spelled like the property is skipped as
        /// unknown, leaving this null. The rest of the name must also be copied exactly as it
        /// stands.
        /// </summary>
        private string lista_zwrotu_niewykozystanych_zaliczek_Wierz;
        [XmlElement(ElementName = "lista_zwrotu_niewykozystanych_zaliczek_Wierz")]
        public string Lista_zwrotu_niewykozystanych_zaliczek_Wierz
        {
            get
            {
                return lista_zwrotu_niewykozystanych_zaliczek_Wierz;
            }
            set
            {
                lista_zwrotu_niewykozystanych_zaliczek_Wierz = value;
            }
        }

        /// <summary>
        /// The Sad_ set of three mirrors the Wierz_ one above, with the same three shapes in the
        /// same order.
        /// </summary>
        private string sad_zwrocic_niewykorzystana_zal;
        [XmlElement(ElementName = "Sad_zwrocic_niewykorzystana_zal")]
        public string Sad_zwrocic_niewykorzystana_zal
        {
            get
            {
                return sad_zwrocic_niewykorzystana_zal;
            }
            set
            {
                sad_zwrocic_niewykorzystana_zal = value;
            }
        }

        /// <summary>
        /// Multi-payer form on the Sad_ side, independent of the single form.
        /// </summary>
        private string sad_zwrocic_niewykorzystana_zal_wiecej_wplacajacych;
        [XmlElement(ElementName = "Sad_zwrocic_niewykorzystana_zal_wiecej_wplacajacych")]
        public string Sad_zwrocic_niewykorzystana_zal_wiecej_wplacajacych
        {
            get
            {
                return sad_zwrocic_niewykorzystana_zal_wiecej_wplacajacych;
            }
            set
            {
                sad_zwrocic_niewykorzystana_zal_wiecej_wplacajacych = value;
            }
        }

        /// <summary>
        /// Also bound to a lowercase element name, so the same spelling rule as its Wierz_
        /// counterpart applies.
        /// </summary>
        private string lista_zwrotu_niewykozystanych_zaliczek_Sad;
        [XmlElement(ElementName = "lista_zwrotu_niewykozystanych_zaliczek_Sad")]
        public string Lista_zwrotu_niewykozystanych_zaliczek_Sad
        {
            get
            {
                return lista_zwrotu_niewykozystanych_zaliczek_Sad;
            }
            set
            {
                lista_zwrotu_niewykozystanych_zaliczek_Sad = value;
            }
        }

        /// <summary>
        /// A Pobrac_ string followed by a single _pz member for the Sad side. The
        /// Pobrac_od_wierzyciela side below has four _pz members.
        /// </summary>
        private string pobrac_od_sadu;
        [XmlElement(ElementName = "Pobrac_od_sadu")]
        public string Pobrac_od_sadu
        {
            get
            {
                return pobrac_od_sadu;
            }
            set
            {
                pobrac_od_sadu = value;
            }
        }

        /// <summary>
        /// The only _pz member on the Sad side. It shares its WydatkiGotowkowe_pz ending with one
        /// of the Wierzyciel_ members, but each is a different element.
        /// </summary>
        private string sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pz;
        [XmlElement(ElementName = "Sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pz")]
        public string Sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pz
        {
            get
            {
                return sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pz;
            }
            set
            {
                sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pz = value;
            }
        }

        /// <summary>
        /// The Wierzyciel_ counterpart of Pobrac_od_sadu. It is followed by four _pz members:
        /// WydatkiGotowkowe, OplataEgzekucyjna, OplataEgzekucyjnaMn and KosztyPostepowania.
        /// </summary>
        private string pobrac_od_wierzyciela;
        [XmlElement(ElementName = "Pobrac_od_wierzyciela")]
        public string Pobrac_od_wierzyciela
        {
            get
            {
                return pobrac_od_wierzyciela;
            }
            set
            {
                pobrac_od_wierzyciela = value;
            }
        }

        /// <summary>
        /// First of the four Wierzyciel_ _pz members.
        /// </summary>
        private string wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pz;
        [XmlElement(ElementName = "Wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pz
        {
            get
            {
                return wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pz;
            }
            set
            {
                wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pz = value;
            }
        }

        /// <summary>
        /// The unsuffixed half of the OplataEgzekucyjna pair; its Mn twin comes next.
        /// </summary>
        private string wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pz;
        [XmlElement(ElementName = "Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pz
        {
            get
            {
                return wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pz;
            }
            set
            {
                wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pz = value;
            }
        }

        /// <summary>
        /// Mn appears inside the name, before _pz, not at the end. The element must be written
        /// exactly that way to be picked up.
        /// </summary>
        private string wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz;
        [XmlElement(ElementName = "Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz
        {
            get
            {
                return wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz;
            }
            set
            {
                wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz = value;
            }
        }

        /// <summary>
        /// Last of the four Wierzyciel_ _pz members.
        /// </summary>
        private string wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pz;
        [XmlElement(ElementName = "Wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pz
        {
            get
            {
                return wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pz;
            }
            set
            {
                wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pz = value;
            }
        }

        /// <summary>
        /// Opens the Dluznik_ block. It starts with nie_uregulowane_koszty, then uregulowane_koszty
        /// variants across jedna_wplata or kilka_wplat and jeden_dluznik or kilku_dluznikow. The
        /// uzupelnienie, lista, podlista and podsumowanie pieces are stored as separate strings.
        /// </summary>
        private string dluznik_nie_uregulowane_koszty;
        [XmlElement(ElementName = "Dluznik_nie_uregulowane_koszty")]
        public string Dluznik_nie_uregulowane_koszty
        {
            get
            {
                return dluznik_nie_uregulowane_koszty;
            }
            set
            {
                dluznik_nie_uregulowane_koszty = value;
            }
        }

        /// <summary>
        /// Single-payment, single-debtor form. It has no uzupelnienie or list companions, unlike
        /// the multi-payment form that follows.
        /// </summary>
        private string dluznik_uregulowane_koszty_jedna_wplata_jeden_dluznik;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_jedna_wplata_jeden_dluznik")]
        public string Dluznik_uregulowane_koszty_jedna_wplata_jeden_dluznik
        {
            get
            {
                return dluznik_uregulowane_koszty_jedna_wplata_jeden_dluznik;
            }
            set
            {
                dluznik_uregulowane_koszty_jedna_wplata_jeden_dluznik = value;
            }
        }

        /// <summary>
        /// Multi-payment, single-debtor form. Its uzupelnienie and list pieces are the two members
        /// after it.
        /// </summary>
        private string dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik")]
        public string Dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik
        {
            get
            {
                return dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik;
            }
            set
            {
                dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik = value;
            }
        }

        /// <summary>
        /// A distinct element from the form above. Setting one does not create, fill or clear the
        /// other.
        /// </summary>
        private string dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie")]
        public string Dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie
        {
            get
            {
                return dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie;
            }
            set
            {
                dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie = value;
            }
        }

        /// <summary>
        /// Another single string despite the _lista ending. Any nesting the names suggest is not
        /// represented in the types.
        /// </summary>
        private string dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie_lista;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie_lista")]
        public string Dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie_lista
        {
            get
            {
                return dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie_lista;
            }
            set
            {
                dluznik_uregulowane_koszty_kilka_wplat_jeden_dluznik_uzupelnienie_lista = value;
            }
        }

        /// <summary>
        /// Single-payment, several-debtor form, with no companion pieces of its own.
        /// </summary>
        private string dluznik_uregulowane_koszty_jedna_wplata_kilku_dluznikow;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_jedna_wplata_kilku_dluznikow")]
        public string Dluznik_uregulowane_koszty_jedna_wplata_kilku_dluznikow
        {
            get
            {
                return dluznik_uregulowane_koszty_jedna_wplata_kilku_dluznikow;
            }
            set
            {
                dluznik_uregulowane_koszty_jedna_wplata_kilku_dluznikow = value;
            }
        }

        /// <summary>
        /// Multi-payment, several-debtor form, followed by its own _lista and _podlista strings.
        /// </summary>
        private string dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow")]
        public string Dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow
        {
            get
            {
                return dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow;
            }
            set
            {
                dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow = value;
            }
        }

        /// <summary>
        /// One text value, like every other list-named member here.
        /// </summary>
        private string dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_lista;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_lista")]
        public string Dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_lista
        {
            get
            {
                return dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_lista;
            }
            set
            {
                dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_lista = value;
            }
        }

        /// <summary>
        /// Held in its own field. The relation to the _lista string above is only in the names, not
        /// in the code.
        /// </summary>
        private string dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_podlista;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_podlista")]
        public string Dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_podlista
        {
            get
            {
                return dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_podlista;
            }
            set
            {
                dluznik_uregulowane_koszty_kilka_wplat_kilku_dluznikow_podlista = value;
            }
        }

        /// <summary>
        /// Its name does not carry a jeden_dluznik or kilku_dluznikow part. It is stored alongside
        /// those variants and is kept whichever of them is filled.
        /// </summary>
        private string dluznik_uregulowane_koszty_kilka_wplat_podsumowanie;
        [XmlElement(ElementName = "Dluznik_uregulowane_koszty_kilka_wplat_podsumowanie")]
        public string Dluznik_uregulowane_koszty_kilka_wplat_podsumowanie
        {
            get
            {
                return dluznik_uregulowane_koszty_kilka_wplat_podsumowanie;
            }
            set
            {
                dluznik_uregulowane_koszty_kilka_wplat_podsumowanie = value;
            }
        }

        /// <summary>
        /// The next two members differ only in their last word, and both can be set at once.
        /// </summary>
        private string zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi;
        [XmlElement(ElementName = "Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi")]
        public string Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi
        {
            get
            {
                return zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi;
            }
            set
            {
                zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi = value;
            }
        }

        /// <summary>
        /// Independent of the previous member, with the same null default and omission on output.
        /// </summary>
        private string zobowiazac_dluznika_do_zwrotu_kosztow_sadowi;
        [XmlElement(ElementName = "Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi")]
        public string Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi
        {
            get
            {
                return zobowiazac_dluznika_do_zwrotu_kosztow_sadowi;
            }
            set
            {
                zobowiazac_dluznika_do_zwrotu_kosztow_sadowi = value;
            }
        }

        /// <summary>
        /// The art_816 block uses lowercase element names while the properties start with Art_. Its
        /// shape matches the Pobrac_od_wierzyciela block: a Pobrac_ string, then the same four _pz
        /// endings, with Dluznik_ in place of Wierzyciel_.
        /// </summary>
        private string art_816_par_3_kpc_Pobrac_od_dluznika;
        [XmlElement(ElementName = "art_816_par_3_kpc_Pobrac_od_dluznika")]
        public string Art_816_par_3_kpc_Pobrac_od_dluznika
        {
            get
            {
                return art_816_par_3_kpc_Pobrac_od_dluznika;
            }
            set
            {
                art_816_par_3_kpc_Pobrac_od_dluznika = value;
            }
        }

        /// <summary>
        /// Counterpart of the Wierzyciel_ WydatkiGotowkowe_pz member, with its own lowercase
        /// element name.
        /// </summary>
        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pz;
        [XmlElement(ElementName = "art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pz
        {
            get
            {
                return art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pz;
            }
            set
            {
                art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pz = value;
            }
        }

        /// <summary>
        /// Unsuffixed half of this block's OplataEgzekucyjna pair.
        /// </summary>
        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pz;
        [XmlElement(ElementName = "art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pz
        {
            get
            {
                return art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pz;
            }
            set
            {
                art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pz = value;
            }
        }

        /// <summary>
        /// Mn sits before _pz here as well, and the element name starts lowercase, so both details
        /// must match in a document.
        /// </summary>
        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz;
        [XmlElement(ElementName = "art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz
        {
            get
            {
                return art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz;
            }
            set
            {
                art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz = value;
            }
        }

        /// <summary>
        /// Last of the art_816 members.
        /// </summary>
        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pz;
        [XmlElement(ElementName = "art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pz
        {
            get
            {
                return art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pz;
            }
            set
            {
                art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pz = value;
            }
        }

        /// <summary>
        /// Four Stwierdzic_ members follow. The d2 pair has an extra _wiecej_ in its name that the
        /// d1 pair lacks, so a caller building these names from d and w indices cannot just
        /// substitute digits.
        /// </summary>
        private string stwierdzic_zostaly_przekazane_tytulem_d1_w1;
        [XmlElement(ElementName = "Stwierdzic_zostaly_przekazane_tytulem_d1_w1")]
        public string Stwierdzic_zostaly_przekazane_tytulem_d1_w1
        {
            get
            {
                return stwierdzic_zostaly_przekazane_tytulem_d1_w1;
            }
            set
            {
                stwierdzic_zostaly_przekazane_tytulem_d1_w1 = value;
            }
        }

        /// <summary>
        /// d1 with w2, the second of the four.
        /// </summary>
        private string stwierdzic_zostaly_przekazane_tytulem_d1_w2;
        [XmlElement(ElementName = "Stwierdzic_zostaly_przekazane_tytulem_d1_w2")]
        public string Stwierdzic_zostaly_przekazane_tytulem_d1_w2
        {
            get
            {
                return stwierdzic_zostaly_przekazane_tytulem_d1_w2;
            }
            set
            {
                stwierdzic_zostaly_przekazane_tytulem_d1_w2 = value;
            }
        }

        /// <summary>
        /// First of the d2 pair, with _wiecej_ before d2.
        /// </summary>
        private string stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w1;
        [XmlElement(ElementName = "Stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w1")]
        public string Stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w1
        {
            get
            {
                return stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w1;
            }
            set
            {
                stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w1 = value;
            }
        }

        /// <summary>
        /// d2 with w2, closing the Stwierdzic_ set.
        /// </summary>
        private string stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w2;
        [XmlElement(ElementName = "Stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w2")]
        public string Stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w2
        {
            get
            {
                return stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w2;
            }
            set
            {
                stwierdzic_zostaly_przekazane_tytulem_wiecej_d2_w2 = value;
            }
        }

        /// <summary>
        /// Opens a run of 28 string properties whose element names all start with lowercase
        /// lista_tytulem_, while the properties start with Lista_tytulem_. Each is independent,
        /// null by default and left out of output until set.
        /// </summary>
        private string lista_tytulem_grzywny;
        [XmlElement(ElementName = "lista_tytulem_grzywny")]
        public string Lista_tytulem_grzywny
        {
            get
            {
                return lista_tytulem_grzywny;
            }
            set
            {
                lista_tytulem_grzywny = value;
            }
        }

        /// <summary>
        /// Same lowercase element rule as the rest of the lista_tytulem_ run.
        /// </summary>
        private string lista_tytulem_kary_pienieznej;
        [XmlElement(ElementName = "lista_tytulem_kary_pienieznej")]
        public string Lista_tytulem_kary_pienieznej
        {
            get
            {
                return lista_tytulem_kary_pienieznej;
            }
            set
            {
                lista_tytulem_kary_pienieznej = value;
            }
        }

        /// <summary>
        /// One text value; nothing here sums or orders the lista_tytulem_ members.
        /// </summary>
        private string lista_tytulem_kosztow_poprzedniej_egzekucji;
        [XmlElement(ElementName = "lista_tytulem_kosztow_poprzedniej_egzekucji")]
        public string Lista_tytulem_kosztow_poprzedniej_egzekucji
        {
            get
            {
                return lista_tytulem_kosztow_poprzedniej_egzekucji;
            }
            set
            {
                lista_tytulem_kosztow_poprzedniej_egzekucji = value;
            }
        }

        /// <summary>
        /// Stored and returned unchanged, like its neighbours.
        /// </summary>
        private string lista_tytulem_naleznosci_glownej;
        [XmlElement(ElementName = "lista_tytulem_naleznosci_glownej")]
        public string Lista_tytulem_naleznosci_glownej
        {
            get
            {
                return lista_tytulem_naleznosci_glownej;
            }
            set
            {
                lista_tytulem_naleznosci_glownej = value;
            }
        }

        /// <summary>
        /// Independent of every other lista_tytulem_ value.
        /// </summary>
        private string lista_tytulem_odsetek;
        [XmlElement(ElementName = "lista_tytulem_odsetek")]
        public string Lista_tytulem_odsetek
        {
            get
            {
                return lista_tytulem_odsetek;
            }
            set
            {
                lista_tytulem_odsetek = value;
            }
        }

        /// <summary>
        /// Its element name contains _i_ between two words and must be matched exactly.
        /// </summary>
        private string lista_tytulem_oplat_i_kosztow_postepowania;
        [XmlElement(ElementName = "lista_tytulem_oplat_i_kosztow_postepowania")]
        public string Lista_tytulem_oplat_i_kosztow_postepowania
        {
            get
            {
                return lista_tytulem_oplat_i_kosztow_postepowania;
            }
            set
            {
                lista_tytulem_oplat_i_kosztow_postepowania = value;
            }
        }

        /// <summary>
        /// Set and read only through this property's own element.
        /// </summary>
        private string lista_tytulem_kosztow_klauzuli;
        [XmlElement(ElementName = "lista_tytulem_kosztow_klauzuli")]
        public string Lista_tytulem_kosztow_klauzuli
        {
            get
            {
                return lista_tytulem_kosztow_klauzuli;
            }
            set
            {
                lista_tytulem_kosztow_klauzuli = value;
            }
        }

        /// <summary>
        /// The element name is long and must be copied exactly, or the value stays null.
        /// </summary>
        private string lista_tytulem_kosztow_zastepstwa_w_procesie;
        [XmlElement(ElementName = "lista_tytulem_kosztow_zastepstwa_w_procesie")]
        public string Lista_tytulem_kosztow_zastepstwa_w_procesie
        {
            get
            {
                return lista_tytulem_kosztow_zastepstwa_w_procesie;
            }
            set
            {
                lista_tytulem_kosztow_zastepstwa_w_procesie = value;
            }
        }

        /// <summary>
        /// One of two members ending in innych; the other is lista_tytulem_innych further down.
        /// </summary>
        private string lista_tytulem_kosztow_innych;
        [XmlElement(ElementName = "lista_tytulem_kosztow_innych")]
        public string Lista_tytulem_kosztow_innych
        {
            get
            {
                return lista_tytulem_kosztow_innych;
            }
            set
            {
                lista_tytulem_kosztow_innych = value;
            }
        }

        /// <summary>
        /// The word order here, with alimentow before zaleglych, differs from the zaleglego_
        /// members below, where zaleglego comes first.
        /// </summary>
        private string lista_tytulem_alimentow_zaleglych;
        [XmlElement(ElementName = "lista_tytulem_alimentow_zaleglych")]
        public string Lista_tytulem_alimentow_zaleglych
        {
            get
            {
                return lista_tytulem_alimentow_zaleglych;
            }
            set
            {
                lista_tytulem_alimentow_zaleglych = value;
            }
        }

        /// <summary>
        /// First of the zus members: zaleglego, raty and stanu_raty. Unlike the um and fal triples,
        /// they are declared apart from each other.
        /// </summary>
        private string lista_tytulem_zaleglego_zus;
        [XmlElement(ElementName = "lista_tytulem_zaleglego_zus")]
        public string Lista_tytulem_zaleglego_zus
        {
            get
            {
                return lista_tytulem_zaleglego_zus;
            }
            set
            {
                lista_tytulem_zaleglego_zus = value;
            }
        }

        /// <summary>
        /// Independent string in the lista_tytulem_ run.
        /// </summary>
        private string lista_tytulem_regresu;
        [XmlElement(ElementName = "lista_tytulem_regresu")]
        public string Lista_tytulem_regresu
        {
            get
            {
                return lista_tytulem_regresu;
            }
            set
            {
                lista_tytulem_regresu = value;
            }
        }

        /// <summary>
        /// Stored on its own, with no link to any other member.
        /// </summary>
        private string lista_tytulem_wyprawki;
        [XmlElement(ElementName = "lista_tytulem_wyprawki")]
        public string Lista_tytulem_wyprawki
        {
            get
            {
                return lista_tytulem_wyprawki;
            }
            set
            {
                lista_tytulem_wyprawki = value;
            }
        }

        /// <summary>
        /// The plain innych form, distinct from lista_tytulem_kosztow_innych above.
        /// </summary>
        private string lista_tytulem_innych;
        [XmlElement(ElementName = "lista_tytulem_innych")]
        public string Lista_tytulem_innych
        {
            get
            {
                return lista_tytulem_innych;
            }
            set
            {
                lista_tytulem_innych = value;
            }
        }

        /// <summary>
        /// Read and written only under its lowercase element name.
        /// </summary>
        private string lista_tytulem_kwoty_zabezpieczenia;
        [XmlElement(ElementName = "lista_tytulem_kwoty_zabezpieczenia")]
        public string Lista_tytulem_kwoty_zabezpieczenia
        {
            get
            {
                return lista_tytulem_kwoty_zabezpieczenia;
            }
            set
            {
                lista_tytulem_kwoty_zabezpieczenia = value;
            }
        }

        /// <summary>
        /// The raty member of the zus triple, declared away from its zaleglego sibling.
        /// </summary>
        private string lista_tytulem_raty_zus;
        [XmlElement(ElementName = "lista_tytulem_raty_zus")]
        public string Lista_tytulem_raty_zus
        {
            get
            {
                return lista_tytulem_raty_zus;
            }
            set
            {
                lista_tytulem_raty_zus = value;
            }
        }

        /// <summary>
        /// This and the next member form a raty and stanu_raty pair for biezacej, with no zaleglego
        /// member.
        /// </summary>
        private string lista_tytulem_raty_biezacej;
        [XmlElement(ElementName = "lista_tytulem_raty_biezacej")]
        public string Lista_tytulem_raty_biezacej
        {
            get
            {
                return lista_tytulem_raty_biezacej;
            }
            set
            {
                lista_tytulem_raty_biezacej = value;
            }
        }

        /// <summary>
        /// The stanu_raty counterpart of the previous member.
        /// </summary>
        private string lista_tytulem_stanu_raty_biezacej;
        [XmlElement(ElementName = "lista_tytulem_stanu_raty_biezacej")]
        public string Lista_tytulem_stanu_raty_biezacej
        {
            get
            {
                return lista_tytulem_stanu_raty_biezacej;
            }
            set
            {
                lista_tytulem_stanu_raty_biezacej = value;
            }
        }

        /// <summary>
        /// Completes the zus triple, declared away from its raty sibling.
        /// </summary>
        private string lista_tytulem_stanu_raty_zus;
        [XmlElement(ElementName = "lista_tytulem_stanu_raty_zus")]
        public string Lista_tytulem_stanu_raty_zus
        {
            get
            {
                return lista_tytulem_stanu_raty_zus;
            }
            set
            {
                lista_tytulem_stanu_raty_zus = value;
            }
        }

        /// <summary>
        /// The um triple is declared together in the order zaleglego, raty, stanu_raty.
        /// </summary>
        private string lista_tytulem_zaleglego_um;
        [XmlElement(ElementName = "lista_tytulem_zaleglego_um")]
        public string Lista_tytulem_zaleglego_um
        {
            get
            {
                return lista_tytulem_zaleglego_um;
            }
            set
            {
                lista_tytulem_zaleglego_um = value;
            }
        }

        /// <summary>
        /// Middle member of the um triple.
        /// </summary>
        private string lista_tytulem_raty_um;
        [XmlElement(ElementName = "lista_tytulem_raty_um")]
        public string Lista_tytulem_raty_um
        {
            get
            {
                return lista_tytulem_raty_um;
            }
            set
            {
                lista_tytulem_raty_um = value;
            }
        }

        /// <summary>
        /// Last member of the um triple.
        /// </summary>
        private string lista_tytulem_stanu_raty_um;
        [XmlElement(ElementName = "lista_tytulem_stanu_raty_um")]
        public string Lista_tytulem_stanu_raty_um
        {
            get
            {
                return lista_tytulem_stanu_raty_um;
            }
            set
            {
                lista_tytulem_stanu_raty_um = value;
            }
        }

        /// <summary>
        /// The fal triple uses the same order as the um triple.
        /// </summary>
        private string lista_tytulem_zaleglego_fal;
        [XmlElement(ElementName = "lista_tytulem_zaleglego_fal")]
        public string Lista_tytulem_zaleglego_fal
        {
            get
            {
                return lista_tytulem_zaleglego_fal;
            }
            set
            {
                lista_tytulem_zaleglego_fal = value;
            }
        }

        /// <summary>
        /// Middle member of the fal triple.
        /// </summary>
        private string lista_tytulem_raty_fal;
        [XmlElement(ElementName = "lista_tytulem_raty_fal")]
        public string Lista_tytulem_raty_fal
        {
            get
            {
                return lista_tytulem_raty_fal;
            }
            set
            {
                lista_tytulem_raty_fal = value;
            }
        }

        /// <summary>
        /// Last member of the fal triple.
        /// </summary>
        private string lista_tytulem_stanu_raty_fal;
        [XmlElement(ElementName = "lista_tytulem_stanu_raty_fal")]
        public string Lista_tytulem_stanu_raty_fal
        {
            get
            {
                return lista_tytulem_stanu_raty_fal;
            }
            set
            {
                lista_tytulem_stanu_raty_fal = value;
            }
        }

        /// <summary>
        /// The next two members differ only in the word before zaliczki and are stored separately.
        /// </summary>
        private string lista_tytulem_zwrotu_zaliczki;
        [XmlElement(ElementName = "lista_tytulem_zwrotu_zaliczki")]
        public string Lista_tytulem_zwrotu_zaliczki
        {
            get
            {
                return lista_tytulem_zwrotu_zaliczki;
            }
            set
            {
                lista_tytulem_zwrotu_zaliczki = value;
            }
        }

        /// <summary>
        /// Independent of the previous member, with the same null default.
        /// </summary>
        private string lista_tytulem_oplaty_zaliczki;
        [XmlElement(ElementName = "lista_tytulem_oplaty_zaliczki")]
        public string Lista_tytulem_oplaty_zaliczki
        {
            get
            {
                return lista_tytulem_oplaty_zaliczki;
            }
            set
            {
                lista_tytulem_oplaty_zaliczki = value;
            }
        }

        /// <summary>
        /// Last string in the lista_tytulem_ run, with the longest element name in the run.
        /// </summary>
        private string lista_tytulem_kosztow_adwokackich_w_postepowaniu_egzekucyjnym;
        [XmlElement(ElementName = "lista_tytulem_kosztow_adwokackich_w_postepowaniu_egzekucyjnym")]
        public string Lista_tytulem_kosztow_adwokackich_w_postepowaniu_egzekucyjnym
        {
            get
            {
                return lista_tytulem_kosztow_adwokackich_w_postepowaniu_egzekucyjnym;
            }
            set
            {
                lista_tytulem_kosztow_adwokackich_w_postepowaniu_egzekucyjnym = value;
            }
        }

        /// <summary>
        /// The only member that is not a string. XmlSerializer writes it as a nested element named
        /// art_21_ust_1_zdanie_3_UKK, with children taken from that type's own members. Building an
        /// XmlSerializer for Sentencja also reflects over that type, so if it cannot be serialized,
        /// the serializer constructor throws.
        /// </summary>
        private Art_21_ust_1_zdanie_3_UKK art_21_ust_1_zdanie_3_UKK;
        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK")]
        public Art_21_ust_1_zdanie_3_UKK Art_21_ust_1_zdanie_3_UKK
        {
            get
            {
                return art_21_ust_1_zdanie_3_UKK;
            }
            set
            {
                art_21_ust_1_zdanie_3_UKK = value;
            }
        }
	}
}
