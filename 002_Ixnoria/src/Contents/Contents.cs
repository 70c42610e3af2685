/*
 * Loads the program's text content once from an embedded XML resource into a tree of serializable
 * objects and exposes it through a single static instance. The static constructor of Napisy runs
 * three steps before the instance is published: it deserializes the resource, prefixes a marker to
 * several complaint and data-protection texts, and fills one advance-payment text if it came back
 * blank. Zaliczki_i_stopa is one node of that tree and holds plain strings bound to XML elements.
 * FinitoOeWgNazwyConverter rewrites a name through a fixed chain of substring replacements, some
 * of which take their replacement text from the loaded content, and then collapses repeated
 * spaces.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    /// <summary>
    /// Holds the texts of the zaliczki_i_stopa node. XmlSerializer fills each property from the
    /// child element named in its attribute and leaves it null when that element is absent. Values
    /// are stored and returned unchanged, with no parsing, trimming or validation, so callers get
    /// exactly the XML text.
    /// </summary>
    public class Zaliczki_i_stopa
    {

        private string _wierzcielWplacilZaliczkePlusZwrotCalosc;

        private string _wierzcielWplacilZaliczkePlusZwrotCzesc;

        private string _zaliczkaZostalaWykorzystanaWCalosci;

        private string _wierzcielWplacilZaliczke;

        private string _zaliczkaZostalaWykozystana;

        private string _zaliczkaNieZostalaWykorzystana;

        private string _zaliczkaPozostalaDoRozdysponowania;

        private string _informacjaOStopie;

        private string _odsetki;

        private string _dnia;

        private string _miesiaca;

        private string _roku;

        private string _ustawowych;

        private string _indywidualnych;

        private string _lombardowych;

        /// <summary>
        /// The attribute's ElementName must match the XML exactly, case included. If the element is
        /// renamed in the resource and this is not changed, the property silently stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Wierzciel_wplacil_zaliczke_plus_zwrot_calosc")]

        public string Wierzciel_wplacil_zaliczke_plus_zwrot_calosc
        {

            get
            {

                return this._wierzcielWplacilZaliczkePlusZwrotCalosc;

            }

            set
            {

                this._wierzcielWplacilZaliczkePlusZwrotCalosc = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Wierzciel_wplacil_zaliczke_plus_zwrot_czesc")]

        public string Wierzciel_wplacil_zaliczke_plus_zwrot_czesc
        {

            get
            {

                return this._wierzcielWplacilZaliczkePlusZwrotCzesc;

            }

            set
            {

                this._wierzcielWplacilZaliczkePlusZwrotCzesc = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Zaliczka_zostala_wykorzystana_w_calosci")]

        public string Zaliczka_zostala_wykorzystana_w_calosci
        {

            get
            {

                return this._zaliczkaZostalaWykorzystanaWCalosci;

            }

            set
            {

                this._zaliczkaZostalaWykorzystanaWCalosci = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Wierzciel_wplacil_zaliczke")]

        public string Wierzciel_wplacil_zaliczke
        {

            get
            {

                return this._wierzcielWplacilZaliczke;

            }

            set
            {

                this._wierzcielWplacilZaliczke = value;

            }

        }

        /// <summary>
        /// Napisy.HotFix writes a default into this property after loading when the XML leaves it
        /// null, empty or whitespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Zaliczka_zostala_wykozystana")]

        public string Zaliczka_zostala_wykozystana
        {

            get
            {

                return this._zaliczkaZostalaWykozystana;

            }

            set
            {

                this._zaliczkaZostalaWykozystana = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Zaliczka_nie_zostala_wykorzystana")]

        public string Zaliczka_nie_zostala_wykorzystana
        {

            get
            {

                return this._zaliczkaNieZostalaWykorzystana;

            }

            set
            {

                this._zaliczkaNieZostalaWykorzystana = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Zaliczka_pozostala_do_rozdysponowania")]

        public string Zaliczka_pozostala_do_rozdysponowania
        {

            get
            {

                return this._zaliczkaPozostalaDoRozdysponowania;

            }

            set
            {

                this._zaliczkaPozostalaDoRozdysponowania = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Informacja_o_stopie")]

        public string Informacja_o_stopie
        {

            get
            {

                return this._informacjaOStopie;

            }

            set
            {

                this._informacjaOStopie = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Odsetki")]

        public string Odsetki
        {

            get
            {

                return this._odsetki;

            }

            set
            {

                this._odsetki = value;

            }

        }

        /// <summary>
        /// Dnia, Miesiaca and Roku, like the three properties after them, bind to lower-case
        /// element names, while the properties above bind to capitalized ones. XML name matching is
        /// case-sensitive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dnia")]

        public string Dnia
        {

            get
            {

                return this._dnia;

            }

            set
            {

                this._dnia = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "miesiaca")]

        public string Miesiaca
        {

            get
            {

                return this._miesiaca;

            }

            set
            {

                this._miesiaca = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "roku")]

        public string Roku
        {

            get
            {

                return this._roku;

            }

            set
            {

                this._roku = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ustawowych")]

        public string Ustawowych
        {

            get
            {

                return this._ustawowych;

            }

            set
            {

                this._ustawowych = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "indywidualnych")]

        public string Indywidualnych
        {

            get
            {

                return this._indywidualnych;

            }

            set
            {

                this._indywidualnych = value;

            }

        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "lombardowych")]

        public string Lombardowych
        {

            get
            {

                return this._lombardowych;

            }

            set
            {

                this._lombardowych = value;

            }

        }

    }



    /// <summary>
    /// Root of the content tree. With no XmlRoot attribute, XmlSerializer expects a root element
    /// named Napisy, and each property below maps one top-level section. The single shared instance
    /// is built by the static constructor and read through IxnoriaContents.
    /// </summary>
    public class Napisy
    {
        /// <summary>
        /// AddWyjustowanie prepends this marker and one more space to selected texts. The marker
        /// already has a leading and a trailing space, so a text "X" becomes " Justyfikacja_setting
        /// X", with two spaces before X.
        /// </summary>
        private static readonly string WyjustowanieMarker = " Justyfikacja_setting ";

        private static readonly Napisy _ixnoriaContents;

        /// <summary>
        /// Runs once, on first access to any static member of Napisy, including the calls
        /// FinitoOeWgNazwyConverter makes. If deserialization or either post-processing step
        /// throws, the runtime wraps the error in a TypeInitializationException, and every later
        /// access to the type fails the same way.
        /// </summary>
        static Napisy()
        {
            // The resource string is encoded as UTF-8 bytes and read back through a UTF-8
            // StreamReader, so the round trip keeps every character. The new Napisy() above is
            // overwritten by the deserialized result.
            byte[] contentBytes = Encoding.UTF8.GetBytes(Resources.Content);
            var xmlSerializer = new XmlSerializer(typeof(Napisy));
            Napisy ixnoriaContents = new Napisy();

            using (MemoryStream memoryStream = new MemoryStream(contentBytes))
            using (StreamReader streamReader = new StreamReader(memoryStream, Encoding.UTF8))
            {
                ixnoriaContents = (Napisy)xmlSerializer.Deserialize(streamReader);

            }

            // Post-processing runs exactly once, before the field is assigned, so no caller sees
            // the texts without the marker or with the advance text still blank. Running
            // AddWyjustowanie a second time on the same object would stack a second marker.
            ixnoriaContents = AddWyjustowanie(ixnoriaContents);
            HotFix(ixnoriaContents);
            _ixnoriaContents = ixnoriaContents;
        }

        public static Napisy IxnoriaContents
        {
            get
            {
                // Throws NullReferenceException with a Polish message when the field is null.
                // Otherwise it returns the same shared, mutable instance to every caller, so any
                // change made through it is seen program-wide.
                return _ixnoriaContents ?? throw new NullReferenceException("Nie ma napisów w Napisy.xml - nie można usyskać dostępu do IxnoriaContents");
            }

        }

        /// <summary>
        /// Prefixes WyjustowanieMarker and a space to five texts under Pouczenie.Skarga and to
        /// RODO.Standard, changing the passed object in place and returning it. Pouczenie, its
        /// Skarga and RODO must be present in the XML, or a NullReferenceException is thrown. A
        /// missing text becomes just the marker and a space, because string concatenation treats
        /// null as empty.
        /// </summary>
        private static Napisy AddWyjustowanie(Napisy napisy)
        {
            napisy.Pouczenie.Skarga.Skarga_ALL = WyjustowanieMarker + " " + napisy.Pouczenie.Skarga.Skarga_ALL;
            napisy.Pouczenie.Skarga.Skarga_UKK_first_line = WyjustowanieMarker + " " + napisy.Pouczenie.Skarga.Skarga_UKK_first_line;
            napisy.Pouczenie.Skarga.Skarga_UKS_first_line = WyjustowanieMarker + " " + napisy.Pouczenie.Skarga.Skarga_UKS_first_line;
            napisy.Pouczenie.Skarga.VAT_s_UOKSIE = WyjustowanieMarker + " " + napisy.Pouczenie.Skarga.VAT_s_UOKSIE;
            napisy.Pouczenie.Skarga.Brak_skargi_sentencja_przekazana = WyjustowanieMarker + " " + napisy.Pouczenie.Skarga.Brak_skargi_sentencja_przekazana;

            napisy.RODO.Standard = WyjustowanieMarker + " " + napisy.RODO.Standard;

            return napisy;

        }

        /// <summary>
        /// Fills Zaliczki_i_stopa.Zaliczka_zostala_wykozystana only when it is null, empty or
        /// whitespace. The new value is a carriage return and line feed followed by a fixed
        /// sentence, so the text starts on a new line. A non-blank value from the XML is kept as
        /// is. The zaliczki_i_stopa element must exist, or Zaliczki_i_stopa is null and this
        /// throws.
        /// </summary>
        private static void HotFix(Napisy napisy)
        {

            if (string.IsNullOrWhiteSpace(napisy.Zaliczki_i_stopa.Zaliczka_zostala_wykozystana))
            {

                napisy.Zaliczki_i_stopa.Zaliczka_zostala_wykozystana = "\r" + "\n" +
                    @"Zaliczka została wykorzystana";

            }

        }

        /// <summary>
        /// Each section property is null when its element is missing from the resource. Only
        /// Pouczenie, RODO and zaliczki_i_stopa are dereferenced during loading, so gaps in the
        /// other sections show up only where callers use them.
        /// </summary>
        [XmlElement(ElementName = "Zarzadzenie")]

        public Zarzadzenie Zarzadzenie { get; set; }

        [XmlElement(ElementName = "Nazwa_czynnosci")]

        public Nazwa_czynnosci Nazwa_czynnosci { get; set; }

        [XmlElement(ElementName = "Tabele")]

        public Tabele Tabele { get; set; }

        [XmlElement(ElementName = "Commons")]

        public Commons Commons { get; set; }

        [XmlElement(ElementName = "Poczatek_postanowienia")]

        public Poczatek_postanowienia Poczatek_postanowienia { get; set; }

        [XmlElement(ElementName = "Sentencja")]

        public Sentencja Sentencja { get; set; }

        [XmlElement(ElementName = "Uzasadnienie")]

        public Uzasadnienie Uzasadnienie { get; set; }

        [XmlElement(ElementName = "Uzasadnienie_prawne")]

        public Uzasadnienie_prawne Uzasadnienie_prawne { get; set; }

        /// <summary>
        /// Some element names, such as this one, tresci_uchylen_i_przekazan and zaliczki_i_stopa,
        /// start lower-case while their properties start upper-case. The attribute is what links
        /// each pair.
        /// </summary>
        [XmlElement(ElementName = "informacja_o_wartosci_swiadczenia_egzekwowanego")]

        public Informacja_o_wartosci_swiadczenia_egzekwowanego Informacja_o_wartosci_swiadczenia_egzekwowanego { get; set; }

        [XmlElement(ElementName = "Pouczenie")]

        public Pouczenie Pouczenie { get; set; }

        [XmlElement(ElementName = "RODO")]

        public RODO RODO { get; set; }

        [XmlElement(ElementName = "tresci_uchylen_i_przekazan")]

        public Tresci_uchylen_i_przekazan Tresci_uchylen_i_przekazan { get; set; }

        [XmlElement(ElementName = "Raporty")]

        public Raporty Raporty { get; set; }

        [XmlElement(ElementName = "zaliczki_i_stopa")]

        public Zaliczki_i_stopa Zaliczki_i_stopa { get; set; }
    }

    /// <summary>
    /// Supplies a name-rewriting function that callers can pass around as a Func&lt;string,
    /// string&gt;.
    /// </summary>
    public static class FinitoOeWgNazwyConverter
    {
        public static Func<string, string> GetDefaultConverter()
        {
            // The lambda hands the work to Convert, so the content is not loaded until the
            // returned function is first invoked.
            return x => Convert(x);
        }

        /// <summary>
        /// Applies the replacements left to right, each on the result of the previous one, so their
        /// order decides which text each pattern sees. Replacements that use Commons read
        /// Napisy.IxnoriaContents, which loads the content on first use and needs the Commons
        /// element to be present. A null nazwa throws on the first Replace, before the null check
        /// in ClearMultipleSpacebars is reached.
        /// </summary>
        private static string Convert(string nazwa)
        {
            string result = nazwa.Replace(" o W.NNiE.s135.ustawy o VAT", " VAT")
               .Replace(" o W.NNiE.s135.ustawy o VAT", Napisy.IxnoriaContents.Commons.Art_801)
               .Replace(" Wniosek o zaliczke i odsetki zlozony w UOKiK", string.Empty)
               .Replace(" Wniosek o zaliczke i odsetki zlozony w UOKiK", string.Empty)
               .Replace(" W.NNiE.s1.Art.24.ust.1.pkt.1a ustawy o VA", " VAT w.s. Vat")
               .Replace(" W.NNiE.s1.Art.24.ust.1.pkt.1a ustawy o VA", Napisy.IxnoriaContents.Commons.Ukk_skrot)
               .Replace(" W.NNiE.s1.Art.24.ust.1.pkt.1.ustawy o VA", Napisy.IxnoriaContents.Commons.Ukk_skrot)
               .Replace(" Wniosek W.o.z.i.o.u.z.UKK", string.Empty)
               .Replace(" Wniosek w.o.z.i.o.u.z.UKK", string.Empty)
               .Replace(" Wniosek W.o.z.i.o.u.z.UOKiKiE", Napisy.IxnoriaContents.Commons.Uoksie_skrot)
               .Replace(" Wniosek w.o.z.i.o.u.z.UOKiKiE", Napisy.IxnoriaContents.Commons.Uoksie_skrot)
               .Replace(" ,,", string.Empty)
               .Replace(" ,,", string.Empty);
            // Replacing a piece with string.Empty leaves the spaces that stood on either side of
            // it, so double spaces can remain. This step collapses them.
            result = ClearMultipleSpacebars(result);
            return result;
        }

        /// <summary>
        /// Returns an empty string for null, empty or whitespace-only input. Otherwise it splits on
        /// the space character alone, drops empty pieces and rejoins them with single spaces, so "
        /// a   b " becomes "a b". Tabs and line breaks are not separators and stay inside the
        /// pieces, although the final Trim still strips them at the very ends.
        /// </summary>
        private static string ClearMultipleSpacebars(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }

            return string.Join(" ", input.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Trim();
        }
    }
}
