/*
 * Holds a flat set of text values that XmlSerializer maps one to one onto XML child elements. Each
 * public property reads and writes its own private string field and has no other logic. Values
 * come in only through the setters, whether code calls them or XmlSerializer calls them while
 * reading a document. They go out through the getters, whether code reads them or the serializer
 * writes them as elements named by each XmlElement attribute. No member reads or changes another
 * member's field, so properties can be set in any order and in any subset, and no amount or
 * percentage is parsed or checked here.
 */
using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    /// <summary>
    /// XmlSerializer needs a public parameterless constructor. None is declared, so the
    /// compiler-supplied default constructor serves. Adding a constructor with parameters would
    /// also require an explicit parameterless one, or the type could no longer be serialized.
    /// </summary>
    public class Uzasadnienie_oplaty_UoKSiE
    {
        /// <summary>
        /// No field has an initializer, so each one stays null until its property is set.
        /// XmlSerializer sees only the public properties, so these private names never appear in
        /// the XML and can be renamed without changing the document format.
        /// </summary>
        private string vat_s_UOKSIE;
        private string vat_s_UOKSIE_Mn;
        private string uoksie_oplata_w_calosci_pobrana;
        private string uoksie_oplata_w_calosci_pobranaMn;
        private string uoksie_oplata_w_czesci_pobrana;
        private string uoksie_oplata_w_czesci_pobranaMn;
        private string uoksie_49_1_uzasadnienie15;
        private string uoksie_49_1_uzasadnienie8;
        private string uoksie_49_1_uzasadnienie5;
        private string uoksie_49_1_10_procent_przecietnego_wynagrodzenia_miesiecznego;
        private string uoksie_49_1_5_procent_przecietnego_wynagrodzenia_miesiecznego;
        private string przecietne_wynagrodzenie_miesieczne_uoksie;
        private string uoksie_49_1_pz;
        private string uoksie_49_2_dluznik1;
        private string uoksie_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik;
        private string uoksie_49_2_dluznik2;
        private string uoksie_49_2_dluznik3;
        private string uoksie_49_4_wierzyciel_niecelowe_wszczecie_egzekucji;
        private string uoksie_53a_1_n_pobrana_oplata_za_poszukiwanie_majatku_dluznika;
        private string uoksie_53a_2_n;
        private string uoksie_53a_2_n_wierzyciel;
        private string uoksie_57_dluznik_n;
        private string uoksie_58_dluznik_n;
        private string ukk_29_1_1_wierzyciel1;
        private string ukk_29_1_1_wierzyciel2;
        private string ukk_29_1_1_wierzyciel3;
        private string ukk_29_1_2_dluznik1;
        private string ukk_29_1_2_dluznik2;
        private string ukk_29_1_2_dluznik3;
        private string ukk_29_1_3_dluznik1;
        private string ukk_29_1_3_dluznik2;
        private string ukk_29_1_3_dluznik3;
        private string ukk_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik;
        private string ukk_29_3_dluznik1;
        private string ukk_29_3_dluznik2;
        private string ukk_29_3_dluznik3;
        private string ukk_29_4_wierzyciel_zwolnienie;
        private string ukk_29_4_wierzyciel;
        private string ukk_29_4_wierzyciel_nie_pomniejszone_o_oplate_egzekucyjna_stosunkowa;
        private string ukk_29_4_wierzyciel_pomniejszone_w_czesci_o_oplate_egzekucyjna_stosunkowa;
        private string ukk_29_4_wierzyciel_pomniejszone_w_calosci_o_oplate_egzekucyjna_stosunkowa;
        private string ukk_29_4_wierzyciel_w_ogole_nie_uregulowana;
        private string ukk_29_4_wierzyciel_w_czesci_uregulowana;
        private string ukk_29_4_wierzyciel_oplata_w_calosci_uregulowana;
        private string ukk_30_wierzyciel_niecelowe_wszczecie_egzekucji;
        private string ukk_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem;
        /// <summary>
        /// The ElementName text, not the property name, decides the XML tag. Here the two match,
        /// and renaming only the property keeps existing documents readable. Editing the attribute
        /// text changes the format, and older documents would then leave this property null.
        /// </summary>
        [XmlElement(ElementName = "VAT_s_UOKSIE")]
        public string VAT_s_UOKSIE
        {
            // Returns the field exactly as stored: null for a fresh object, and also null after
            // deserializing a document that lacks this element.
            get
            {
                return vat_s_UOKSIE;
            }

            // Accepts any string, null included. When serializing, a null value makes
            // XmlSerializer leave the element out, while an empty string is written as an empty
            // element, so the two cases produce different XML.
            set
            {
                vat_s_UOKSIE = value;
            }
        }
        /// <summary>
        /// This is a separate element from the one above it. Setting either one leaves the other
        /// unchanged, so a caller that needs them to agree must set both.
        /// </summary>
        [XmlElement(ElementName = "VAT_s_UOKSIE_Mn")]
        public string VAT_s_UOKSIE_Mn
        {
            get
            {
                return vat_s_UOKSIE_Mn;
            }

            set
            {
                vat_s_UOKSIE_Mn = value;
            }
        }
        /// <summary>
        /// The backing field has a much shorter name than the property. Only the attribute text is
        /// bound to the XML, so when the long property name is edited, the attribute must be kept
        /// in step by hand if the tag is meant to follow it.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_calosci_pobrana")]
        public string UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_calosci_pobrana
        {
            get
            {
                return uoksie_oplata_w_calosci_pobrana;
            }

            set
            {
                uoksie_oplata_w_calosci_pobrana = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_calosci_pobranaMn")]
        public string UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_calosci_pobranaMn
        {
            get
            {
                return uoksie_oplata_w_calosci_pobranaMn;
            }

            set
            {
                uoksie_oplata_w_calosci_pobranaMn = value;
            }
        }
        /// <summary>
        /// This w_czesci pair has the same shape as the w_calosci pair above. Nothing in the class
        /// stops both pairs from holding values at the same time; each pair is written and read
        /// independently.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_czesci_pobrana")]
        public string UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_czesci_pobrana
        {
            get
            {
                return uoksie_oplata_w_czesci_pobrana;
            }

            set
            {
                uoksie_oplata_w_czesci_pobrana = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_czesci_pobranaMn")]
        public string UOKSIE_49_1_15_UOKSIE_49_1_8_UOKSIE_49_1_5_oplata_w_czesci_pobranaMn
        {
            get
            {
                return uoksie_oplata_w_czesci_pobranaMn;
            }

            set
            {
                uoksie_oplata_w_czesci_pobranaMn = value;
            }
        }
        /// <summary>
        /// The three uzasadnienie properties with numeric suffixes are independent strings.
        /// XmlSerializer matches element names exactly, so "UOKSIE_49_1_uzasadnienie15" never fills
        /// the property for "UOKSIE_49_1_uzasadnienie5", even though one name begins with the
        /// other.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_49_1_uzasadnienie15")]
        public string UOKSIE_49_1_uzasadnienie15
        {
            get
            {
                return uoksie_49_1_uzasadnienie15;
            }

            set
            {
                uoksie_49_1_uzasadnienie15 = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_1_uzasadnienie8")]
        public string UOKSIE_49_1_uzasadnienie8
        {
            get
            {
                return uoksie_49_1_uzasadnienie8;
            }

            set
            {
                uoksie_49_1_uzasadnienie8 = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_1_uzasadnienie5")]
        public string UOKSIE_49_1_uzasadnienie5
        {
            get
            {
                return uoksie_49_1_uzasadnienie5;
            }

            set
            {
                uoksie_49_1_uzasadnienie5 = value;
            }
        }
        /// <summary>
        /// The value is plain text even though the tag mentions a percentage. A document containing
        /// 123,45 returns "123,45" with the comma intact, because this class does no numeric
        /// conversion or culture handling.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_49_1_10_procent_przecietnego_wynagrodzenia_miesiecznego")]
        public string UOKSIE_49_1_10_procent_przecietnego_wynagrodzenia_miesiecznego
        {
            get
            {
                return uoksie_49_1_10_procent_przecietnego_wynagrodzenia_miesiecznego;
            }

            set
            {
                uoksie_49_1_10_procent_przecietnego_wynagrodzenia_miesiecznego = value;
            }
        }
        /// <summary>
        /// Holds its own text apart from the 10 procent property above and the wynagrodzenie
        /// property below. No derivation links them, so changing one does not update the others.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_49_1_5_procent_przecietnego_wynagrodzenia_miesiecznego")]
        public string UOKSIE_49_1_5_procent_przecietnego_wynagrodzenia_miesiecznego
        {
            get
            {
                return uoksie_49_1_5_procent_przecietnego_wynagrodzenia_miesiecznego;
            }

            set
            {
                uoksie_49_1_5_procent_przecietnego_wynagrodzenia_miesiecznego = value;
            }
        }
        /// <summary>
        /// Unlike its neighbours, this tag begins with a lowercase letter while the property begins
        /// with an uppercase one. XML names are case sensitive, so an element spelled
        /// "Przecietne_wynagrodzenie_miesieczne_uoksie" is treated as unknown and ignored. The
        /// attribute text must keep its lowercase form for documents that use it.
        /// </summary>
        [XmlElement(ElementName = "przecietne_wynagrodzenie_miesieczne_uoksie")]
        public string Przecietne_wynagrodzenie_miesieczne_uoksie
        {
            get
            {
                return przecietne_wynagrodzenie_miesieczne_uoksie;
            }

            set
            {
                przecietne_wynagrodzenie_miesieczne_uoksie = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_1_pz")]
        public string UOKSIE_49_1_pz
        {
            get
            {
                return uoksie_49_1_pz;
            }

            set
            {
                uoksie_49_1_pz = value;
            }
        }
        /// <summary>
        /// The numbered variants are stored as separate properties rather than a list, so each
        /// number is a fixed tag. A further variant would need its own field, property and
        /// attribute; a repeated element cannot carry it.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_49_2_dluznik1")]
        public string UOKSIE_49_2_dluznik1
        {
            get
            {
                return uoksie_49_2_dluznik1;
            }

            set
            {
                uoksie_49_2_dluznik1 = value;
            }
        }
        /// <summary>
        /// This umorzenie property is declared between the numbered dluznik variants, but it is a
        /// distinct tag with its own field. Its position in the class does not tie it to the
        /// numbers on either side.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]
        public string UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik
        {
            get
            {
                return uoksie_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik;
            }

            set
            {
                uoksie_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_2_dluznik2")]
        public string UOKSIE_49_2_dluznik2
        {
            get
            {
                return uoksie_49_2_dluznik2;
            }

            set
            {
                uoksie_49_2_dluznik2 = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_2_dluznik3")]
        public string UOKSIE_49_2_dluznik3
        {
            get
            {
                return uoksie_49_2_dluznik3;
            }

            set
            {
                uoksie_49_2_dluznik3 = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_49_4_wierzyciel_niecelowe_wszczecie_egzekucji")]
        public string UOKSIE_49_4_wierzyciel_niecelowe_wszczecie_egzekucji
        {
            get
            {
                return uoksie_49_4_wierzyciel_niecelowe_wszczecie_egzekucji;
            }

            set
            {
                uoksie_49_4_wierzyciel_niecelowe_wszczecie_egzekucji = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_53a_1_n_pobrana_oplata_za_poszukiwanie_majatku_dluznika")]
        public string UOKSIE_53a_1_n_pobrana_oplata_za_poszukiwanie_majatku_dluznika
        {
            get
            {
                return uoksie_53a_1_n_pobrana_oplata_za_poszukiwanie_majatku_dluznika;
            }

            set
            {
                uoksie_53a_1_n_pobrana_oplata_za_poszukiwanie_majatku_dluznika = value;
            }
        }
        /// <summary>
        /// "UOKSIE_53a_2_n" and "UOKSIE_53a_2_n_wierzyciel" are distinct tags even though one is a
        /// prefix of the other. Element matching compares whole names, so neither captures the
        /// other's content.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_53a_2_n")]
        public string UOKSIE_53a_2_n
        {
            get
            {
                return uoksie_53a_2_n;
            }

            set
            {
                uoksie_53a_2_n = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_53a_2_n_wierzyciel")]
        public string UOKSIE_53a_2_n_wierzyciel
        {
            get
            {
                return uoksie_53a_2_n_wierzyciel;
            }

            set
            {
                uoksie_53a_2_n_wierzyciel = value;
            }
        }
        /// <summary>
        /// UOKSIE_57_dluznik_n and UOKSIE_58_dluznik_n differ only by their number. When editing
        /// one, check that its getter, setter and attribute all refer to the matching field and
        /// tag.
        /// </summary>
        [XmlElement(ElementName = "UOKSIE_57_dluznik_n")]
        public string UOKSIE_57_dluznik_n
        {
            get
            {
                return uoksie_57_dluznik_n;
            }

            set
            {
                uoksie_57_dluznik_n = value;
            }
        }
        [XmlElement(ElementName = "UOKSIE_58_dluznik_n")]
        public string UOKSIE_58_dluznik_n
        {
            get
            {
                return uoksie_58_dluznik_n;
            }

            set
            {
                uoksie_58_dluznik_n = value;
            }
        }
        /// <summary>
        /// The UKK properties follow the same one-field, one-tag pattern as the UOKSIE ones. The
        /// wierzyciel1 to wierzyciel3 variants here, like the dluznik variants below, are
        /// independent and unordered as far as this class is concerned.
        /// </summary>
        [XmlElement(ElementName = "UKK_29_1_1_wierzyciel1")]
        public string UKK_29_1_1_wierzyciel1
        {
            get
            {
                return ukk_29_1_1_wierzyciel1;
            }

            set
            {
                ukk_29_1_1_wierzyciel1 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_1_wierzyciel2")]
        public string UKK_29_1_1_wierzyciel2
        {
            get
            {
                return ukk_29_1_1_wierzyciel2;
            }

            set
            {
                ukk_29_1_1_wierzyciel2 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_1_wierzyciel3")]
        public string UKK_29_1_1_wierzyciel3
        {
            get
            {
                return ukk_29_1_1_wierzyciel3;
            }

            set
            {
                ukk_29_1_1_wierzyciel3 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_2_dluznik1")]
        public string UKK_29_1_2_dluznik1
        {
            get
            {
                return ukk_29_1_2_dluznik1;
            }

            set
            {
                ukk_29_1_2_dluznik1 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_2_dluznik2")]
        public string UKK_29_1_2_dluznik2
        {
            get
            {
                return ukk_29_1_2_dluznik2;
            }

            set
            {
                ukk_29_1_2_dluznik2 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_2_dluznik3")]
        public string UKK_29_1_2_dluznik3
        {
            get
            {
                return ukk_29_1_2_dluznik3;
            }

            set
            {
                ukk_29_1_2_dluznik3 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_3_dluznik1")]
        public string UKK_29_1_3_dluznik1
        {
            get
            {
                return ukk_29_1_3_dluznik1;
            }

            set
            {
                ukk_29_1_3_dluznik1 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_3_dluznik2")]
        public string UKK_29_1_3_dluznik2
        {
            get
            {
                return ukk_29_1_3_dluznik2;
            }

            set
            {
                ukk_29_1_3_dluznik2 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_1_3_dluznik3")]
        public string UKK_29_1_3_dluznik3
        {
            get
            {
                return ukk_29_1_3_dluznik3;
            }

            set
            {
                ukk_29_1_3_dluznik3 = value;
            }
        }
        /// <summary>
        /// This property has the same shape as the UOKSIE umorzenie property earlier but uses its
        /// own tag and field. Setting one does not set the other.
        /// </summary>
        [XmlElement(ElementName = "UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]
        public string UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik
        {
            get
            {
                return ukk_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik;
            }

            set
            {
                ukk_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_3_dluznik1")]
        public string UKK_29_3_dluznik1
        {
            get
            {
                return ukk_29_3_dluznik1;
            }

            set
            {
                ukk_29_3_dluznik1 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_3_dluznik2")]
        public string UKK_29_3_dluznik2
        {
            get
            {
                return ukk_29_3_dluznik2;
            }

            set
            {
                ukk_29_3_dluznik2 = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_3_dluznik3")]
        public string UKK_29_3_dluznik3
        {
            get
            {
                return ukk_29_3_dluznik3;
            }

            set
            {
                ukk_29_3_dluznik3 = value;
            }
        }
        /// <summary>
        /// Every property in this group starts with the UKK_29_4_wierzyciel prefix. The class
        /// enforces no relation among them: any combination can be set, serialized and read back
        /// together.
        /// </summary>
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_zwolnienie")]
        public string UKK_29_4_wierzyciel_zwolnienie
        {
            get
            {
                return ukk_29_4_wierzyciel_zwolnienie;
            }

            set
            {
                ukk_29_4_wierzyciel_zwolnienie = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_4_wierzyciel")]
        public string UKK_29_4_wierzyciel
        {
            get
            {
                return ukk_29_4_wierzyciel;
            }

            set
            {
                ukk_29_4_wierzyciel = value;
            }
        }
        /// <summary>
        /// The nie_pomniejszone, pomniejszone_w_czesci and pomniejszone_w_calosci tags share a long
        /// prefix and differ only in the middle. A misspelled attribute does not raise an error
        /// when reading; the element is skipped as unknown and the property stays null.
        /// </summary>
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_nie_pomniejszone_o_oplate_egzekucyjna_stosunkowa")]
        public string UKK_29_4_wierzyciel_nie_pomniejszone_o_oplate_egzekucyjna_stosunkowa
        {
            get
            {
                return ukk_29_4_wierzyciel_nie_pomniejszone_o_oplate_egzekucyjna_stosunkowa;
            }

            set
            {
                ukk_29_4_wierzyciel_nie_pomniejszone_o_oplate_egzekucyjna_stosunkowa = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_pomniejszone_w_czesci_o_oplate_egzekucyjna_stosunkowa")]
        public string UKK_29_4_wierzyciel_pomniejszone_w_czesci_o_oplate_egzekucyjna_stosunkowa
        {
            get
            {
                return ukk_29_4_wierzyciel_pomniejszone_w_czesci_o_oplate_egzekucyjna_stosunkowa;
            }

            set
            {
                ukk_29_4_wierzyciel_pomniejszone_w_czesci_o_oplate_egzekucyjna_stosunkowa = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_pomniejszone_w_calosci_o_oplate_egzekucyjna_stosunkowa")]
        public string UKK_29_4_wierzyciel_pomniejszone_w_calosci_o_oplate_egzekucyjna_stosunkowa
        {
            get
            {
                return ukk_29_4_wierzyciel_pomniejszone_w_calosci_o_oplate_egzekucyjna_stosunkowa;
            }

            set
            {
                ukk_29_4_wierzyciel_pomniejszone_w_calosci_o_oplate_egzekucyjna_stosunkowa = value;
            }
        }
        /// <summary>
        /// This tag and the two after it differ only in their endings (w_ogole_nie_uregulowana,
        /// w_czesci_uregulowana, oplata_w_calosci_uregulowana). Each is matched exactly and kept as
        /// raw text, with no check that only one of them is filled.
        /// </summary>
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_w_ogole_nie_uregulowana")]
        public string UKK_29_4_wierzyciel_w_ogole_nie_uregulowana
        {
            get
            {
                return ukk_29_4_wierzyciel_w_ogole_nie_uregulowana;
            }

            set
            {
                ukk_29_4_wierzyciel_w_ogole_nie_uregulowana = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_w_czesci_uregulowana")]
        public string UKK_29_4_wierzyciel_w_czesci_uregulowana
        {
            get
            {
                return ukk_29_4_wierzyciel_w_czesci_uregulowana;
            }

            set
            {
                ukk_29_4_wierzyciel_w_czesci_uregulowana = value;
            }
        }
        [XmlElement(ElementName = "UKK_29_4_wierzyciel_oplata_w_calosci_uregulowana")]
        public string UKK_29_4_wierzyciel_oplata_w_calosci_uregulowana
        {
            get
            {
                return ukk_29_4_wierzyciel_oplata_w_calosci_uregulowana;
            }

            set
            {
                ukk_29_4_wierzyciel_oplata_w_calosci_uregulowana = value;
            }
        }
        /// <summary>
        /// A property added after these two without an XmlElement attribute is still serialized,
        /// using its property name as the tag. Null values are left out and empty strings are
        /// written as empty elements, the same as here.
        /// </summary>
        [XmlElement(ElementName = "UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji")]
        public string UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji
        {
            get
            {
                return ukk_30_wierzyciel_niecelowe_wszczecie_egzekucji;
            }

            set
            {
                ukk_30_wierzyciel_niecelowe_wszczecie_egzekucji = value;
            }
        }
        /// <summary>
        /// The last property follows the same pattern. Its getter returns null until either a
        /// setter call or deserialization of a document containing this exact tag supplies a value.
        /// </summary>
        [XmlElement(ElementName = "UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem")]
        public string UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem
        {
            get
            {
                return ukk_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem;
            }

            set
            {
                ukk_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem = value;
            }
        }
    }
}
