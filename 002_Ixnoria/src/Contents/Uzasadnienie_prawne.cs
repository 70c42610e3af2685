/*
 * Carries the text pieces and nested objects bound to one XML element through XmlSerializer. Most
 * properties are plain strings. Three of them, UKK, UoKSiE and Koszty_zastepstwa, are read into
 * their own types from child elements of those names. Every property simply reads or writes its
 * private field, so nothing here picks, joins or validates the pieces; any combining of these
 * strings is done by the code that reads this object.
 */
using System.Xml.Serialization;
namespace Ixnoria.Contents
{
    public class Uzasadnienie_prawne
    {
        /// <summary>
        /// With no initializers, a fresh instance has all fields null, while an element that is
        /// present but empty yields an empty string instead.
        /// </summary>
        private string poczatek_uzasadnienia_prawnego;
        private string art_21_ust_1_zdanie_3_UKK;
        private string sentencja_Zakonczyc_art_816_par_3_kpc;
        private string sentencja_Umorzyc;
        private string sentencja_Odmowic;
        private string sentencja_Przekazana;
        private string sentencja_Zwrocic;
        private string odeslanie_po_ustaleniu_kosztow_calkowitych;
        private string odeslanie_sentencja_Zakonczyc_art_816_par_3_kpc;
        /// <summary>
        /// The three nested objects are null when their elements are absent, so code that reaches
        /// into UKK, UoKSiE or Koszty_zastepstwa must check for null first.
        /// </summary>
        private UKK uKK;
        private UoKSiE uoKSiE;
        private Koszty_zastepstwa koszty_zastepstwa;
        private string ukk_zaliczka_wplacona_przez_wierzyciela;
        private string ukk_zaliczka_wplacona_przez_sad;
        private string ukk_zaliczka_wplacona_przez_dluznika;
        private string uoksie_zaliczka_wplacona_przez_wierzyciela;
        private string uoksie_zaliczka_wplacona_przez_sad;
        private string uoksie_zaliczka_wplacona_przez_dluznika;
        private string zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi_zobowiazac_dluznika_do_zwrotu_kosztow_sadowi;
        private string koniec_uzasadnienia_prawnego;

        [XmlElement(ElementName = "poczatek_uzasadnienia_prawnego")]
        public string Poczatek_uzasadnienia_prawnego { get => poczatek_uzasadnienia_prawnego; set => poczatek_uzasadnienia_prawnego = value; }
        [XmlElement(ElementName = "art_21_ust_1_zdanie_3_UKK")]
        public string Art_21_ust_1_zdanie_3_UKK { get => art_21_ust_1_zdanie_3_UKK; set => art_21_ust_1_zdanie_3_UKK = value; }
        /// <summary>
        /// Element names here mix cases: the Sentencja_ entries begin with a capital while most
        /// others are lowercase. The serializer matches them exactly, so keep each ElementName as
        /// it is rather than aligning it with its neighbours.
        /// </summary>
        [XmlElement(ElementName = "Sentencja_Zakonczyc_art_816_par_3_kpc")]
        public string Sentencja_Zakonczyc_art_816_par_3_kpc { get => sentencja_Zakonczyc_art_816_par_3_kpc; set => sentencja_Zakonczyc_art_816_par_3_kpc = value; }
        [XmlElement(ElementName = "Sentencja_Umorzyc")]
        public string Sentencja_Umorzyc { get => sentencja_Umorzyc; set => sentencja_Umorzyc = value; }
        [XmlElement(ElementName = "Sentencja_Odmowic")]
        public string Sentencja_Odmowic { get => sentencja_Odmowic; set => sentencja_Odmowic = value; }
        [XmlElement(ElementName = "Sentencja_Przekazana")]
        public string Sentencja_Przekazana { get => sentencja_Przekazana; set => sentencja_Przekazana = value; }
        [XmlElement(ElementName = "Sentencja_Zwrocic")]
        public string Sentencja_Zwrocic { get => sentencja_Zwrocic; set => sentencja_Zwrocic = value; }
        [XmlElement(ElementName = "odeslanie_po_ustaleniu_kosztow_calkowitych")]
        public string Odeslanie_po_ustaleniu_kosztow_calkowitych { get => odeslanie_po_ustaleniu_kosztow_calkowitych; set => odeslanie_po_ustaleniu_kosztow_calkowitych = value; }
        [XmlElement(ElementName = "odeslanie_Sentencja_Zakonczyc_art_816_par_3_kpc")]
        public string Odeslanie_Sentencja_Zakonczyc_art_816_par_3_kpc { get => odeslanie_sentencja_Zakonczyc_art_816_par_3_kpc; set => odeslanie_sentencja_Zakonczyc_art_816_par_3_kpc = value; }
        /// <summary>
        /// The properties UKK and UoKSiE share their types' names, which C# allows.
        /// </summary>
        [XmlElement(ElementName = "UKK")]
        public UKK UKK { get => uKK; set => uKK = value; }
        [XmlElement(ElementName = "UoKSiE")]
        public UoKSiE UoKSiE { get => uoKSiE; set => uoKSiE = value; }
        [XmlElement(ElementName = "koszty_zastepstwa")]
        public Koszty_zastepstwa Koszty_zastepstwa { get => koszty_zastepstwa; set => koszty_zastepstwa = value; }
        /// <summary>
        /// The ukk_ and uoksie_ groups below hold three strings each with parallel element names.
        /// The class treats all six independently, and any number of them may be null or filled at
        /// once.
        /// </summary>
        [XmlElement(ElementName = "ukk_zaliczka_wplacona_przez_wierzyciela")]
        public string Ukk_zaliczka_wplacona_przez_wierzyciela { get => ukk_zaliczka_wplacona_przez_wierzyciela; set => ukk_zaliczka_wplacona_przez_wierzyciela = value; }
        [XmlElement(ElementName = "ukk_zaliczka_wplacona_przez_sad")]
        public string Ukk_zaliczka_wplacona_przez_sad { get => ukk_zaliczka_wplacona_przez_sad; set => ukk_zaliczka_wplacona_przez_sad = value; }
        [XmlElement(ElementName = "ukk_zaliczka_wplacona_przez_dluznika")]
        public string Ukk_zaliczka_wplacona_przez_dluznika { get => ukk_zaliczka_wplacona_przez_dluznika; set => ukk_zaliczka_wplacona_przez_dluznika = value; }

        [XmlElement(ElementName = "uoksie_zaliczka_wplacona_przez_wierzyciela")]
        public string Uoksie_zaliczka_wplacona_przez_wierzyciela { get => uoksie_zaliczka_wplacona_przez_wierzyciela; set => uoksie_zaliczka_wplacona_przez_wierzyciela = value; }
        [XmlElement(ElementName = "uoksie_zaliczka_wplacona_przez_sad")]
        public string Uoksie_zaliczka_wplacona_przez_sad { get => uoksie_zaliczka_wplacona_przez_sad; set => uoksie_zaliczka_wplacona_przez_sad = value; }
        [XmlElement(ElementName = "uoksie_zaliczka_wplacona_przez_dluznika")]
        public string Uoksie_zaliczka_wplacona_przez_dluznika { get => uoksie_zaliczka_wplacona_przez_dluznika; set => uoksie_zaliczka_wplacona_przez_dluznika = value; }
        /// <summary>
        /// This element name joins two phrases into one long identifier and must match the XML
        /// character for character, including the capital Z in its second half. It is still a
        /// single string element, not two.
        /// </summary>
        [XmlElement(ElementName = "Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi")]
        public string Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi { get => zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi_zobowiazac_dluznika_do_zwrotu_kosztow_sadowi; set => zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi_zobowiazac_dluznika_do_zwrotu_kosztow_sadowi = value; }
        /// <summary>
        /// Adding an element here means adding a field and a property with its own XmlElement
        /// attribute, following the pattern above. A public property without the attribute would
        /// still be serialized, under its property name.
        /// </summary>
        [XmlElement(ElementName = "koniec_uzasadnienia_prawnego")]
        public string Koniec_uzasadnienia_prawnego { get => koniec_uzasadnienia_prawnego; set => koniec_uzasadnienia_prawnego = value; }
    }
}
