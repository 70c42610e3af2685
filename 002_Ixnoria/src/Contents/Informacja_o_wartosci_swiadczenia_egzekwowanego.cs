/*
 * Holds the text fields of one XML element for use with XmlSerializer. Each public property reads
 * and writes a private string field and is bound by XmlElement to a child element of the same
 * lowercase name. The class does no parsing, arithmetic or checks. Values pass through as the text
 * found in the XML, and the serializer fills them through the setters when reading.
 */
using System.Xml.Serialization;
namespace Ixnoria.Contents
{
    /// <summary>
    /// XmlSerializer builds instances through the implicit public parameterless constructor. Adding
    /// a constructor with parameters, without also keeping a parameterless one, would stop this
    /// type from being deserialized.
    /// </summary>
    public class Informacja_o_wartosci_swiadczenia_egzekwowanego
    {
        /// <summary>
        /// No field has an initializer, so an element missing from the input leaves its field null.
        /// An element that is present but empty, such as &lt;odsetki/&gt;, gives an empty string,
        /// and code that formats these values must handle both cases.
        /// </summary>
        private string wstep;
        private string grzywna;
        private string kara_pieniezna;
        private string koszt_poprzedniej_egzekucji;
        private string naleznosc_glowna;
        private string odsetki;
        private string odsetki_za_dzien;
        private string oplaty_i_koszty_postepowania;
        private string koszty_klauzuli;
        private string koszty_zastepstwa_w_procesie;
        private string koszty_inny;
        private string alimenty_zalegle;
        private string zalegly_zus;
        private string regres;
        private string wyprawka;
        private string inne;
        private string kwota_zabezpieczenia;
        private string rata_zus;
        private string rata_biezaca;
        private string stan_raty_biezacej;
        private string stan_raty_zus;
        private string zalegly_um;
        private string rata_um;
        private string stan_raty_um;
        private string zalegly_fal;
        private string rata_fal;
        private string stan_raty_fal;
        private string alimenty;
        private string nfal;
        private string uww;
        private string zus;

        /// <summary>
        /// The ElementName strings, not the property names, decide which XML elements are matched,
        /// and the match is case-sensitive. Renaming a property is harmless, but changing an
        /// ElementName stops existing XML from filling that property.
        /// </summary>
        [XmlElement(ElementName = "wstep")]
        public string Wstep { get => wstep; set => wstep = value; }
        [XmlElement(ElementName = "grzywna")]
        public string Grzywna { get => grzywna; set => grzywna = value; }
        [XmlElement(ElementName = "kara_pieniezna")]
        public string Kara_pieniezna { get => kara_pieniezna; set => kara_pieniezna = value; }
        [XmlElement(ElementName = "koszt_poprzedniej_egzekucji")]
        public string Koszt_poprzedniej_egzekucji { get => koszt_poprzedniej_egzekucji; set => koszt_poprzedniej_egzekucji = value; }
        /// <summary>
        /// Amounts stay strings, so text such as 1 234,56 is kept exactly as written, separators
        /// included. Nothing here rejects text that is not a number.
        /// </summary>
        [XmlElement(ElementName = "naleznosc_glowna")]
        public string Naleznosc_glowna { get => naleznosc_glowna; set => naleznosc_glowna = value; }
        [XmlElement(ElementName = "odsetki")]
        public string Odsetki { get => odsetki; set => odsetki = value; }
        [XmlElement(ElementName = "odsetki_za_dzien")]
        public string Odsetki_za_dzien { get => odsetki_za_dzien; set => odsetki_za_dzien = value; }
        [XmlElement(ElementName = "oplaty_i_koszty_postepowania")]
        public string Oplaty_i_koszty_postepowania { get => oplaty_i_koszty_postepowania; set => oplaty_i_koszty_postepowania = value; }
        [XmlElement(ElementName = "koszty_klauzuli")]
        public string Koszty_klauzuli { get => koszty_klauzuli; set => koszty_klauzuli = value; }
        [XmlElement(ElementName = "koszty_zastepstwa_w_procesie")]
        public string Koszty_zastepstwa_w_procesie { get => koszty_zastepstwa_w_procesie; set => koszty_zastepstwa_w_procesie = value; }
        [XmlElement(ElementName = "koszty_inny")]
        public string Koszty_inny { get => koszty_inny; set => koszty_inny = value; }
        [XmlElement(ElementName = "alimenty_zalegle")]
        public string Alimenty_zalegle { get => alimenty_zalegle; set => alimenty_zalegle = value; }
        [XmlElement(ElementName = "zalegly_zus")]
        public string Zalegly_zus { get => zalegly_zus; set => zalegly_zus = value; }
        [XmlElement(ElementName = "regres")]
        public string Regres { get => regres; set => regres = value; }
        [XmlElement(ElementName = "wyprawka")]
        public string Wyprawka { get => wyprawka; set => wyprawka = value; }
        [XmlElement(ElementName = "inne")]
        public string Inne { get => inne; set => inne = value; }
        [XmlElement(ElementName = "kwota_zabezpieczenia")]
        public string Kwota_zabezpieczenia { get => kwota_zabezpieczenia; set => kwota_zabezpieczenia = value; }
        /// <summary>
        /// Rata_zus, Stan_raty_zus and Zalegly_zus, like the later _um and _fal groups, are
        /// separate strings. The class keeps no link between them, so any consistency between them
        /// rests with the code that fills them.
        /// </summary>
        [XmlElement(ElementName = "rata_zus")]
        public string Rata_zus { get => rata_zus; set => rata_zus = value; }
        [XmlElement(ElementName = "rata_biezaca")]
        public string Rata_biezaca { get => rata_biezaca; set => rata_biezaca = value; }
        [XmlElement(ElementName = "stan_raty_biezacej")]
        public string Stan_raty_biezacej { get => stan_raty_biezacej; set => stan_raty_biezacej = value; }
        [XmlElement(ElementName = "stan_raty_zus")]
        public string Stan_raty_zus { get => stan_raty_zus; set => stan_raty_zus = value; }
        [XmlElement(ElementName = "zalegly_um")]
        public string Zalegly_um { get => zalegly_um; set => zalegly_um = value; }
        [XmlElement(ElementName = "rata_um")]
        public string Rata_um { get => rata_um; set => rata_um = value; }
        [XmlElement(ElementName = "stan_raty_um")]
        public string Stan_raty_um { get => stan_raty_um; set => stan_raty_um = value; }
        [XmlElement(ElementName = "zalegly_fal")]
        public string Zalegly_fal { get => zalegly_fal; set => zalegly_fal = value; }
        [XmlElement(ElementName = "rata_fal")]
        public string Rata_fal { get => rata_fal; set => rata_fal = value; }
        [XmlElement(ElementName = "stan_raty_fal")]
        public string Stan_raty_fal { get => stan_raty_fal; set => stan_raty_fal = value; }
        [XmlElement(ElementName = "alimenty")]
        public string Alimenty { get => alimenty; set => alimenty = value; }
        [XmlElement(ElementName = "nfal")]
        public string Nfal { get => nfal; set => nfal = value; }
        [XmlElement(ElementName = "uww")]
        public string Uww { get => uww; set => uww = value; }
        /// <summary>
        /// When serializing, a property left null is left out of the output rather than written as
        /// an empty element, so reading that XML back gives null again. An empty string round-trips
        /// as an empty element.
        /// </summary>
        [XmlElement(ElementName = "zus")]
        public string Zus { get => zus; set => zus = value; }




    }
}
