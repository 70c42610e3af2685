/*
 * Holds a flat record of text values for XmlSerializer to read from and write to XML. It has many
 * string properties, one list of strings and two nested objects of the Uzasadnienie_oplaty_UKK and
 * Uzasadnienie_oplaty_UoKSiE types. Each element name is fixed by the property's XmlElement
 * attribute, not by the property or field name. There is no logic: every getter returns its
 * backing field and every setter stores the value unchanged. No property depends on another, so
 * values can be set or read in any order. Any element missing from the input leaves its property
 * null.
 */
namespace Ixnoria.Contents
{
    /// <summary>
    /// The class has no base type and no declared constructor, so it gets the implicit public
    /// parameterless constructor that XmlSerializer needs to create instances. It has no XmlRoot
    /// attribute, so when it is serialized directly as a root, XmlSerializer uses the class name as
    /// the element name. When it is nested, the containing member's attribute decides the element
    /// name instead.
    /// </summary>
    public class Uzasadnienie
    {
        /// <summary>
        /// The private backing fields are not serialized themselves. XmlSerializer only sees the
        /// public properties, so renaming a field changes nothing in the XML. The XML stays the
        /// same as long as the property keeps its ElementName. Every field starts as null, and
        /// nothing here checks, trims or validates what is stored.
        /// </summary>
        private string art_816_par_3_kpcField;

        private string art_824_par_1_pkt_3_kpcField;

        private string art_825_pkt_1_kpcField;

        private string art_773_indeks_1_par_1_kpcField;

        private string art_773_indeks_1_par_2_kpc_spoza_rewiruField;

        private string art_773_indeks_1_par_2_kpc_z_rewiruField;

        private string sentencja_PrzekazanaField;

        private string wartosc_swiadczenia_zaokraglona_uoksieField;

        private string wartosc_swiadczenia_zaokraglona_ukkField;

        private string sentencja_Umorzyc_826Field;

        private string sentencja_Umorzyc_826_sprawa_nie_calkowicie_splaconaField;

        private string sentencja_Umorzyc_tytul_wykonawczy_nie_epuField;

        private string sentencja_Umorzyc_tytul_wykonawczy_epuField;

        private string sentencja_Umorzyc_administracyjny_tytul_wykonawczyField;

        private string art_816_par_3_kpc_tytul_wykonawczy_nie_epuField;

        private string art_816_par_3_kpc_tytul_wykonawczy_epuField;

        private string sentencja_ustalic_koszty_calkowiteField;

        private string sentencja_brak_koszty_calkowiteField;

        private string sprawa_ukk_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpcField;

        private string sprawa_ukk_wydatki_gotowkowe_pozostale_do_zaplatyField;

        private string sprawa_uoksie_wydatki_gotowkowe_pozostale_do_zaplatyField;

        private string sprawa_uoksie_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpcField;

        private string tabela_wgField;

        private string wg_W_brak_D_brakField;

        private string wg_W_brak_D_dkField;

        private string wg_W_ok_D_brakField;

        private string wg_W_ok_D_dkField;

        private string wg_W_brak_D_brak_S_okField;

        private string wg_W_brak_D_dk_S_okField;

        private string wg_W_ok_D_brak_S_okField;

        private string wg_W_ok_D_dk_S_okField;

        private string addon_zobowiazany_wierzycielField;

        private string addon_zobowiazany_wierzycielMnField;

        private string addon_art_816_par_3_kpc_zobowiazany_dluznikField;

        private string addon_art_816_par_3_kpc_zobowiazany_dluznikMnField;

        private string addon_w_calosciField;

        private string sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField;

        private string wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField;

        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField;

        private string wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_ukkField;

        private string wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_uoksieField;

        private string uKK_6_1_nField;

        private string uKK_6_2_nField;

        private string uKK_6_3_nField;

        private string uKK_6_4_nField;

        private string uKK_6_5_dluznik_nField;

        private string uKK_6_5_wierzyciel_nField;

        private string uKK_6_6_nField;

        private string uKK_6_7_nField;

        private string uKK_6_7_n_zapytania_OgnivoField;

        private string uKK_6_8_n_tabela_korespondencjaField;

        private string uKK_6_8_n_zajecie_Ognivo1Field;

        private string uKK_6_8_n_zajecie_Ognivo234Field;

        private string uKK_6_8_n_zajecie_Ognivo5plusField;

        private string uKK_6_9_diety_wierzyciel_nField;

        private string uKK_6_9_koszty_przejazdow_wierzyciel_nField;

        private string uKK_6_9_koszty_noclegow_wierzyciel_nField;

        private string uKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_nField;

        private string uKK_6_9Field;

        private string uKK_6_9_diety_listaField;

        private string uKK_6_9_koszty_przejazdow_listaField;

        private string uKK_6_9_koszty_noclegow_listaField;

        private string uKK_6_9_koszty_transportu_specjalistycznego_listaField;

        private string uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelew1Field;

        private string uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy234Field;

        private string uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy5plusField;

        private string uKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_nField;

        private string uKK_6_11_nField;

        private string uKK_15_3_dluznik_nField;

        private string uOKSIE_39_2_1_nField;

        private string uOKSIE_39_2_2_nField;

        private string uOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_nField;

        private string uOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_nField;

        private string uOKSIE_39_2_3_koszty_przejazdu_maly_samochod_nField;

        private string uOKSIE_39_2_3_koszty_transportu_specjalistycznego_nField;

        private string uOKSIE_39_2_4_nField;

        private string uOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_nField;

        private string uOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_nField;

        private string uOKSIE_39_2_5_diety_dluznik_nField;

        private string uOKSIE_39_2_5_diety_wierzyciel_nField;

        private string uOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_nField;

        private string uOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_nField;

        private string uOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_nField;

        private string uOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_nField;

        private string uOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_nField;

        /// <summary>
        /// This list field is not initialized, so UOKSIE_39_2_5 returns null on a new instance
        /// until something assigns it. XmlSerializer also assigns it during deserialization.
        /// Callers that add items themselves must create the list first.
        /// </summary>
        private System.Collections.Generic.List<string> uOKSIE_39_2_5Field;

        private string uOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekazem_pocztowym_nField;

        private string uOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelewem_bankowym_nField;

        private string uOKSIE_39_2_7_nField;

        private string uOKSIE_39_2_7_n_zapytania_OgnivoField;

        private string uOKSIE_39_2_8_n_tabela_korespondencjaField;

        private string uOKSIE_39_2_9_nField;

        private string uOKSIE_40a_1_nField;

        private string uoksie_komorniowi_naleza_sie_oplaty_egzekucyjneField;

        private string uoksie_i_ukk_komorniowi_naleza_sie_oplaty_egzekucyjneField;

        private string ukk_komorniowi_naleza_sie_oplaty_egzekucyjneField;

        private string tabela_oeField;

        /// <summary>
        /// This field and the next hold nested objects whose contents are defined by their own
        /// types. They start as null, like the string fields.
        /// </summary>
        private Uzasadnienie_oplaty_UKK uzasadnienie_oplaty_UKKField;

        private Uzasadnienie_oplaty_UoKSiE uzasadnienie_oplaty_UoKSiEField;

        private string oplata_w_calosci_uregulowanaField;

        private string oplata_w_czesci_uregulowanaField;

        private string oplata_w_ogole_nie_uregulowanaField;

        private string oplata_w_calosci_uregulowana_wierzycielField;

        private string oplata_w_czesci_uregulowana_wierzycielField;

        private string oplata_w_ogole_nie_uregulowana_wierzycielField;

        private string wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pzField;

        private string wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pzField;

        private string wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pzField;

        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pzField;

        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pzField;

        private string art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pzField;

        private string koszty_zastepstwa_przyznane_adwokatowi1Field;

        private string koszty_zastepstwa_przyznane_adwokatowi2Field;

        private string koszty_zastepstwa_przyznane_adwokatowi3Field;

        private string koszty_zastepstwa_przyznane_radcy_prawnemu1Field;

        private string koszty_zastepstwa_przyznane_radcy_prawnemu2Field;

        private string koszty_zastepstwa_przyznane_radcy_prawnemu3Field;

        private string koszty_zastepstwa_przyznane_radcy_prawnemu4Field;

        /// <summary>
        /// The field name uses a different spelling from its property and element name, which both
        /// end in "wierzycielowi". Only the element name in the property's attribute affects the
        /// XML, so the field spelling has no effect on serialization. The same holds for the next
        /// two fields that share this spelling.
        /// </summary>
        private string zobowiazac_dluznika_do_zwrotu_kosztow_wierzycieloviField;

        private string art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycieloviField;

        private string art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowiMnField;

        private string pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_wierzycieloviField;

        private string zobowiazac_dluznika_do_zwrotu_kosztow_sadowiField;

        private string art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiField;

        private string art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiMnField;

        private string pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_sadowiField;

        private string na_podstawieField;

        private string zgodnie_z_21Field;

        private string wykazOplatField;

        /// <summary>
        /// The element name starts with a lowercase "art", while the property starts with "Art".
        /// XML names are case-sensitive, so input must use the lowercase form exactly. An element
        /// spelled "Art_816_par_3_kpc" would not bind and would leave this property null. For
        /// example, setting the property to "x" writes
        /// &lt;art_816_par_3_kpc&gt;x&lt;/art_816_par_3_kpc&gt;. A null value writes no element at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_816_par_3_kpc")]
        public string Art_816_par_3_kpc
        {
            get
            {
                return this.art_816_par_3_kpcField;
            }
            set
            {
                this.art_816_par_3_kpcField = value;
            }
        }

        /// <summary>
        /// This and the next four properties follow the same rule: the element name differs from
        /// the property name only in its lowercase first letter. Renaming the property in code
        /// keeps the XML stable, because the attribute still fixes the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_824_par_1_pkt_3_kpc")]
        public string Art_824_par_1_pkt_3_kpc
        {
            get
            {
                return this.art_824_par_1_pkt_3_kpcField;
            }
            set
            {
                this.art_824_par_1_pkt_3_kpcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_825_pkt_1_kpc")]
        public string Art_825_pkt_1_kpc
        {
            get
            {
                return this.art_825_pkt_1_kpcField;
            }
            set
            {
                this.art_825_pkt_1_kpcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_1_kpc")]
        public string Art_773_indeks_1_par_1_kpc
        {
            get
            {
                return this.art_773_indeks_1_par_1_kpcField;
            }
            set
            {
                this.art_773_indeks_1_par_1_kpcField = value;
            }
        }

        /// <summary>
        /// This element and the next one share a long prefix but are different names, so each binds
        /// only to its own exact element. Setting one never changes the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_2_kpc_spoza_rewiru")]
        public string Art_773_indeks_1_par_2_kpc_spoza_rewiru
        {
            get
            {
                return this.art_773_indeks_1_par_2_kpc_spoza_rewiruField;
            }
            set
            {
                this.art_773_indeks_1_par_2_kpc_spoza_rewiruField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_773_indeks_1_par_2_kpc_z_rewiru")]
        public string Art_773_indeks_1_par_2_kpc_z_rewiru
        {
            get
            {
                return this.art_773_indeks_1_par_2_kpc_z_rewiruField;
            }
            set
            {
                this.art_773_indeks_1_par_2_kpc_z_rewiruField = value;
            }
        }

        /// <summary>
        /// This property is written with a more compact brace layout than its neighbours, but it
        /// behaves the same way. Its element name matches the property name exactly, including the
        /// capital first letter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Przekazana")]
        public string Sentencja_Przekazana {
            get {
                return this.sentencja_PrzekazanaField;
            }
            set {
                this.sentencja_PrzekazanaField = value;
            }
        }

        /// <summary>
        /// This element name and the next one differ only in their final segment. Each holds its
        /// own string, and nothing here derives one from the other or from any other property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wartosc_swiadczenia_zaokraglona_uoksie")]
        public string Wartosc_swiadczenia_zaokraglona_uoksie
        {
            get
            {
                return this.wartosc_swiadczenia_zaokraglona_uoksieField;
            }
            set
            {
                this.wartosc_swiadczenia_zaokraglona_uoksieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wartosc_swiadczenia_zaokraglona_ukk")]
        public string Wartosc_swiadczenia_zaokraglona_ukk
        {
            get
            {
                return this.wartosc_swiadczenia_zaokraglona_ukkField;
            }
            set
            {
                this.wartosc_swiadczenia_zaokraglona_ukkField = value;
            }
        }

        /// <summary>
        /// The Sentencja_Umorzyc properties from here to the administracyjny variant each map to an
        /// element with the same spelling as the property. They are independent strings, so several
        /// can be filled at once. Nothing in this class chooses between them or requires that only
        /// one is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc_826")]
        public string Sentencja_Umorzyc_826
        {
            get
            {
                return this.sentencja_Umorzyc_826Field;
            }
            set
            {
                this.sentencja_Umorzyc_826Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc_826_sprawa_nie_calkowicie_splacona")]
        public string Sentencja_Umorzyc_826_sprawa_nie_calkowicie_splacona
        {
            get
            {
                return this.sentencja_Umorzyc_826_sprawa_nie_calkowicie_splaconaField;
            }
            set
            {
                this.sentencja_Umorzyc_826_sprawa_nie_calkowicie_splaconaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc_tytul_wykonawczy_nie_epu")]
        public string Sentencja_Umorzyc_tytul_wykonawczy_nie_epu
        {
            get
            {
                return this.sentencja_Umorzyc_tytul_wykonawczy_nie_epuField;
            }
            set
            {
                this.sentencja_Umorzyc_tytul_wykonawczy_nie_epuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc_tytul_wykonawczy_epu")]
        public string Sentencja_Umorzyc_tytul_wykonawczy_epu
        {
            get
            {
                return this.sentencja_Umorzyc_tytul_wykonawczy_epuField;
            }
            set
            {
                this.sentencja_Umorzyc_tytul_wykonawczy_epuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc_administracyjny_tytul_wykonawczy")]
        public string Sentencja_Umorzyc_administracyjny_tytul_wykonawczy
        {
            get
            {
                return this.sentencja_Umorzyc_administracyjny_tytul_wykonawczyField;
            }
            set
            {
                this.sentencja_Umorzyc_administracyjny_tytul_wykonawczyField = value;
            }
        }

        /// <summary>
        /// This element and the next one start with lowercase "art", while their properties start
        /// with "Art". As elsewhere, input must match the lowercase spelling to bind.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_816_par_3_kpc_tytul_wykonawczy_nie_epu")]
        public string Art_816_par_3_kpc_tytul_wykonawczy_nie_epu
        {
            get
            {
                return this.art_816_par_3_kpc_tytul_wykonawczy_nie_epuField;
            }
            set
            {
                this.art_816_par_3_kpc_tytul_wykonawczy_nie_epuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_816_par_3_kpc_tytul_wykonawczy_epu")]
        public string Art_816_par_3_kpc_tytul_wykonawczy_epu
        {
            get
            {
                return this.art_816_par_3_kpc_tytul_wykonawczy_epuField;
            }
            set
            {
                this.art_816_par_3_kpc_tytul_wykonawczy_epuField = value;
            }
        }

        /// <summary>
        /// The two Sentencja properties for koszty_calkowite are separate elements. Nothing here
        /// enforces that only one of them is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_ustalic_koszty_calkowite")]
        public string Sentencja_ustalic_koszty_calkowite
        {
            get
            {
                return this.sentencja_ustalic_koszty_calkowiteField;
            }
            set
            {
                this.sentencja_ustalic_koszty_calkowiteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_brak_koszty_calkowite")]
        public string Sentencja_brak_koszty_calkowite
        {
            get
            {
                return this.sentencja_brak_koszty_calkowiteField;
            }
            set
            {
                this.sentencja_brak_koszty_calkowiteField = value;
            }
        }

        /// <summary>
        /// These four Sprawa properties each map to an element with the same spelling, including
        /// the capital S. The ukk and uoksie variants are distinct element names, so each pair
        /// binds to separate XML elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sprawa_ukk_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpc")]
        public string Sprawa_ukk_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpc
        {
            get
            {
                return this.sprawa_ukk_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpcField;
            }
            set
            {
                this.sprawa_ukk_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sprawa_ukk_wydatki_gotowkowe_pozostale_do_zaplaty")]
        public string Sprawa_ukk_wydatki_gotowkowe_pozostale_do_zaplaty
        {
            get
            {
                return this.sprawa_ukk_wydatki_gotowkowe_pozostale_do_zaplatyField;
            }
            set
            {
                this.sprawa_ukk_wydatki_gotowkowe_pozostale_do_zaplatyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sprawa_uoksie_wydatki_gotowkowe_pozostale_do_zaplaty")]
        public string Sprawa_uoksie_wydatki_gotowkowe_pozostale_do_zaplaty
        {
            get
            {
                return this.sprawa_uoksie_wydatki_gotowkowe_pozostale_do_zaplatyField;
            }
            set
            {
                this.sprawa_uoksie_wydatki_gotowkowe_pozostale_do_zaplatyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sprawa_uoksie_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpc")]
        public string Sprawa_uoksie_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpc
        {
            get
            {
                return this.sprawa_uoksie_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpcField;
            }
            set
            {
                this.sprawa_uoksie_wydatki_gotowkowe_w_calosci_splacone_lub_art_816_par_3_kpcField = value;
            }
        }

        /// <summary>
        /// The element name matches the property name exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Tabela_wg")]
        public string Tabela_wg
        {
            get
            {
                return this.tabela_wgField;
            }
            set
            {
                this.tabela_wgField = value;
            }
        }

        /// <summary>
        /// The eight wg properties from here onward map to elements that start with lowercase "wg",
        /// while the properties start with "Wg". Their element names differ only in middle and
        /// trailing segments. XmlSerializer matches the whole name, so an element named
        /// wg_W_brak_D_brak never fills the property bound to wg_W_brak_D_brak_S_ok.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_brak_D_brak")]
        public string Wg_W_brak_D_brak
        {
            get
            {
                return this.wg_W_brak_D_brakField;
            }
            set
            {
                this.wg_W_brak_D_brakField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_brak_D_dk")]
        public string Wg_W_brak_D_dk
        {
            get
            {
                return this.wg_W_brak_D_dkField;
            }
            set
            {
                this.wg_W_brak_D_dkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_ok_D_brak")]
        public string Wg_W_ok_D_brak
        {
            get
            {
                return this.wg_W_ok_D_brakField;
            }
            set
            {
                this.wg_W_ok_D_brakField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_ok_D_dk")]
        public string Wg_W_ok_D_dk
        {
            get
            {
                return this.wg_W_ok_D_dkField;
            }
            set
            {
                this.wg_W_ok_D_dkField = value;
            }
        }

        /// <summary>
        /// The four properties ending in _S_ok have names that extend the four earlier wg names.
        /// They are still separate elements with their own storage, and setting one leaves its
        /// shorter-named counterpart unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_brak_D_brak_S_ok")]
        public string Wg_W_brak_D_brak_S_ok
        {
            get
            {
                return this.wg_W_brak_D_brak_S_okField;
            }
            set
            {
                this.wg_W_brak_D_brak_S_okField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_brak_D_dk_S_ok")]
        public string Wg_W_brak_D_dk_S_ok
        {
            get
            {
                return this.wg_W_brak_D_dk_S_okField;
            }
            set
            {
                this.wg_W_brak_D_dk_S_okField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_ok_D_brak_S_ok")]
        public string Wg_W_ok_D_brak_S_ok
        {
            get
            {
                return this.wg_W_ok_D_brak_S_okField;
            }
            set
            {
                this.wg_W_ok_D_brak_S_okField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_W_ok_D_dk_S_ok")]
        public string Wg_W_ok_D_dk_S_ok
        {
            get
            {
                return this.wg_W_ok_D_dk_S_okField;
            }
            set
            {
                this.wg_W_ok_D_dk_S_okField = value;
            }
        }

        /// <summary>
        /// The Addon properties map to elements with the same spelling. Each name ending in "Mn" is
        /// its own element, separate from the same name without that ending. A caller must set each
        /// one individually, because neither is filled from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Addon_zobowiazany_wierzyciel")]
        public string Addon_zobowiazany_wierzyciel
        {
            get
            {
                return this.addon_zobowiazany_wierzycielField;
            }
            set
            {
                this.addon_zobowiazany_wierzycielField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Addon_zobowiazany_wierzycielMn")]
        public string Addon_zobowiazany_wierzycielMn
        {
            get
            {
                return this.addon_zobowiazany_wierzycielMnField;
            }
            set
            {
                this.addon_zobowiazany_wierzycielMnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Addon_art_816_par_3_kpc_zobowiazany_dluznik")]
        public string Addon_art_816_par_3_kpc_zobowiazany_dluznik
        {
            get
            {
                return this.addon_art_816_par_3_kpc_zobowiazany_dluznikField;
            }
            set
            {
                this.addon_art_816_par_3_kpc_zobowiazany_dluznikField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Addon_art_816_par_3_kpc_zobowiazany_dluznikMn")]
        public string Addon_art_816_par_3_kpc_zobowiazany_dluznikMn
        {
            get
            {
                return this.addon_art_816_par_3_kpc_zobowiazany_dluznikMnField;
            }
            set
            {
                this.addon_art_816_par_3_kpc_zobowiazany_dluznikMnField = value;
            }
        }

        /// <summary>
        /// The element name matches the property name exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Addon_w_calosci")]
        public string Addon_w_calosci
        {
            get
            {
                return this.addon_w_calosciField;
            }
            set
            {
                this.addon_w_calosciField = value;
            }
        }

        /// <summary>
        /// This and the next property map to elements with the same spelling, each starting with a
        /// capital letter. The following property's element starts with lowercase "art", so the
        /// three sibling names in this group use mixed casing, and each must be matched exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pz")]
        public string Sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pz
        {
            get
            {
                return this.sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField;
            }
            set
            {
                this.sad_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pz
        {
            get
            {
                return this.wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField;
            }
            set
            {
                this.wierzyciel_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pz
        {
            get
            {
                return this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField;
            }
            set
            {
                this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_WydatkiGotowkowe_pzField = value;
            }
        }

        /// <summary>
        /// This and the next property start with "Wezwanie", but their elements start with
        /// lowercase "wezwanie". The ukk and uoksie endings make them two distinct elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_ukk")]
        public string Wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_ukk
        {
            get
            {
                return this.wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_ukkField;
            }
            set
            {
                this.wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_ukkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_uoksie")]
        public string Wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_uoksie
        {
            get
            {
                return this.wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_uoksieField;
            }
            set
            {
                this.wezwanie_do_zaplaty_brakujacych_wydatkow_gotowkowych_uoksieField = value;
            }
        }

        /// <summary>
        /// The UKK properties from here to UKK_15_3_dluznik_n map to elements with identical
        /// spelling. Each is a single string. Elements whose names share a prefix but add further
        /// segments bind to different properties, for example UKK_6_7_n and
        /// UKK_6_7_n_zapytania_Ognivo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_1_n")]
        public string UKK_6_1_n
        {
            get
            {
                return this.uKK_6_1_nField;
            }
            set
            {
                this.uKK_6_1_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_2_n")]
        public string UKK_6_2_n
        {
            get
            {
                return this.uKK_6_2_nField;
            }
            set
            {
                this.uKK_6_2_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_3_n")]
        public string UKK_6_3_n
        {
            get
            {
                return this.uKK_6_3_nField;
            }
            set
            {
                this.uKK_6_3_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_4_n")]
        public string UKK_6_4_n
        {
            get
            {
                return this.uKK_6_4_nField;
            }
            set
            {
                this.uKK_6_4_nField = value;
            }
        }

        /// <summary>
        /// The dluznik and wierzyciel variants map to two separate elements. Each keeps its own
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_5_dluznik_n")]
        public string UKK_6_5_dluznik_n
        {
            get
            {
                return this.uKK_6_5_dluznik_nField;
            }
            set
            {
                this.uKK_6_5_dluznik_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_5_wierzyciel_n")]
        public string UKK_6_5_wierzyciel_n
        {
            get
            {
                return this.uKK_6_5_wierzyciel_nField;
            }
            set
            {
                this.uKK_6_5_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_6_n")]
        public string UKK_6_6_n
        {
            get
            {
                return this.uKK_6_6_nField;
            }
            set
            {
                this.uKK_6_6_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_7_n")]
        public string UKK_6_7_n
        {
            get
            {
                return this.uKK_6_7_nField;
            }
            set
            {
                this.uKK_6_7_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_7_n_zapytania_Ognivo")]
        public string UKK_6_7_n_zapytania_Ognivo
        {
            get
            {
                return this.uKK_6_7_n_zapytania_OgnivoField;
            }
            set
            {
                this.uKK_6_7_n_zapytania_OgnivoField = value;
            }
        }

        /// <summary>
        /// This element and the three after it share the UKK_6_8_n prefix, but their full names
        /// differ. A reader or writer working with one of them must use the exact full name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_8_n_tabela_korespondencja")]
        public string UKK_6_8_n_tabela_korespondencja
        {
            get
            {
                return this.uKK_6_8_n_tabela_korespondencjaField;
            }
            set
            {
                this.uKK_6_8_n_tabela_korespondencjaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_8_n_zajecie_Ognivo1")]
        public string UKK_6_8_n_zajecie_Ognivo1
        {
            get
            {
                return this.uKK_6_8_n_zajecie_Ognivo1Field;
            }
            set
            {
                this.uKK_6_8_n_zajecie_Ognivo1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_8_n_zajecie_Ognivo234")]
        public string UKK_6_8_n_zajecie_Ognivo234
        {
            get
            {
                return this.uKK_6_8_n_zajecie_Ognivo234Field;
            }
            set
            {
                this.uKK_6_8_n_zajecie_Ognivo234Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_8_n_zajecie_Ognivo5plus")]
        public string UKK_6_8_n_zajecie_Ognivo5plus
        {
            get
            {
                return this.uKK_6_8_n_zajecie_Ognivo5plusField;
            }
            set
            {
                this.uKK_6_8_n_zajecie_Ognivo5plusField = value;
            }
        }

        /// <summary>
        /// The four UKK_6_9 properties ending in _wierzyciel_n are separate from the UKK_6_9
        /// property and from the four _lista properties that follow. All nine are plain strings.
        /// The _lista properties are single strings, not collections, so each binds to at most one
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_diety_wierzyciel_n")]
        public string UKK_6_9_diety_wierzyciel_n
        {
            get
            {
                return this.uKK_6_9_diety_wierzyciel_nField;
            }
            set
            {
                this.uKK_6_9_diety_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_koszty_przejazdow_wierzyciel_n")]
        public string UKK_6_9_koszty_przejazdow_wierzyciel_n
        {
            get
            {
                return this.uKK_6_9_koszty_przejazdow_wierzyciel_nField;
            }
            set
            {
                this.uKK_6_9_koszty_przejazdow_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_koszty_noclegow_wierzyciel_n")]
        public string UKK_6_9_koszty_noclegow_wierzyciel_n
        {
            get
            {
                return this.uKK_6_9_koszty_noclegow_wierzyciel_nField;
            }
            set
            {
                this.uKK_6_9_koszty_noclegow_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_n")]
        public string UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_n
        {
            get
            {
                return this.uKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_nField;
            }
            set
            {
                this.uKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_nField = value;
            }
        }

        /// <summary>
        /// This element is exactly UKK_6_9. XmlSerializer matches names in full, so it is not
        /// filled by the longer UKK_6_9_ element names around it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9")]
        public string UKK_6_9
        {
            get
            {
                return this.uKK_6_9Field;
            }
            set
            {
                this.uKK_6_9Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_diety_lista")]
        public string UKK_6_9_diety_lista
        {
            get
            {
                return this.uKK_6_9_diety_listaField;
            }
            set
            {
                this.uKK_6_9_diety_listaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_koszty_przejazdow_lista")]
        public string UKK_6_9_koszty_przejazdow_lista
        {
            get
            {
                return this.uKK_6_9_koszty_przejazdow_listaField;
            }
            set
            {
                this.uKK_6_9_koszty_przejazdow_listaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_koszty_noclegow_lista")]
        public string UKK_6_9_koszty_noclegow_lista
        {
            get
            {
                return this.uKK_6_9_koszty_noclegow_listaField;
            }
            set
            {
                this.uKK_6_9_koszty_noclegow_listaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_9_koszty_transportu_specjalistycznego_lista")]
        public string UKK_6_9_koszty_transportu_specjalistycznego_lista
        {
            get
            {
                return this.uKK_6_9_koszty_transportu_specjalistycznego_listaField;
            }
            set
            {
                this.uKK_6_9_koszty_transportu_specjalistycznego_listaField = value;
            }
        }

        /// <summary>
        /// The first three UKK_6_10 properties share a long prefix and differ only in their final
        /// segment. The fourth has a different middle segment. All four are independent single
        /// strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelew1")]
        public string UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelew1
        {
            get
            {
                return this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelew1Field;
            }
            set
            {
                this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelew1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy234")]
        public string UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy234
        {
            get
            {
                return this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy234Field;
            }
            set
            {
                this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy234Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy5plus")]
        public string UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy5plus
        {
            get
            {
                return this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy5plusField;
            }
            set
            {
                this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n_przelewy5plusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_n")]
        public string UKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_n
        {
            get
            {
                return this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_nField;
            }
            set
            {
                this.uKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_6_11_n")]
        public string UKK_6_11_n
        {
            get
            {
                return this.uKK_6_11_nField;
            }
            set
            {
                this.uKK_6_11_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKK_15_3_dluznik_n")]
        public string UKK_15_3_dluznik_n
        {
            get
            {
                return this.uKK_15_3_dluznik_nField;
            }
            set
            {
                this.uKK_15_3_dluznik_nField = value;
            }
        }

        /// <summary>
        /// The UOKSIE properties from here to UOKSIE_40a_1_n map to elements with identical
        /// spelling, all in uppercase prefix form. Only UOKSIE_39_2_5 is a list. All the others are
        /// single strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_1_n")]
        public string UOKSIE_39_2_1_n
        {
            get
            {
                return this.uOKSIE_39_2_1_nField;
            }
            set
            {
                this.uOKSIE_39_2_1_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_2_n")]
        public string UOKSIE_39_2_2_n
        {
            get
            {
                return this.uOKSIE_39_2_2_nField;
            }
            set
            {
                this.uOKSIE_39_2_2_nField = value;
            }
        }

        /// <summary>
        /// These four UOKSIE_39_2_3 properties are distinct elements with a common prefix. There is
        /// no plain UOKSIE_39_2_3 element, unlike UOKSIE_39_2_5 further below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_n")]
        public string UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_n
        {
            get
            {
                return this.uOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_nField;
            }
            set
            {
                this.uOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_n")]
        public string UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_n
        {
            get
            {
                return this.uOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_nField;
            }
            set
            {
                this.uOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n")]
        public string UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n
        {
            get
            {
                return this.uOKSIE_39_2_3_koszty_przejazdu_maly_samochod_nField;
            }
            set
            {
                this.uOKSIE_39_2_3_koszty_przejazdu_maly_samochod_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n")]
        public string UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n
        {
            get
            {
                return this.uOKSIE_39_2_3_koszty_transportu_specjalistycznego_nField;
            }
            set
            {
                this.uOKSIE_39_2_3_koszty_transportu_specjalistycznego_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_4_n")]
        public string UOKSIE_39_2_4_n
        {
            get
            {
                return this.uOKSIE_39_2_4_nField;
            }
            set
            {
                this.uOKSIE_39_2_4_nField = value;
            }
        }

        /// <summary>
        /// The ten scalar properties from here to the ryczalt_hotelowy_rachunek_wierzyciel_n
        /// variant all start with the same prefix as the list property UOKSIE_39_2_5. Their full
        /// element names are longer, so they never add items to that list, and list items never
        /// fill them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n")]
        public string UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n
        {
            get
            {
                return this.uOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n")]
        public string UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n
        {
            get
            {
                return this.uOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_diety_dluznik_n")]
        public string UOKSIE_39_2_5_diety_dluznik_n
        {
            get
            {
                return this.uOKSIE_39_2_5_diety_dluznik_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_diety_dluznik_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_diety_wierzyciel_n")]
        public string UOKSIE_39_2_5_diety_wierzyciel_n
        {
            get
            {
                return this.uOKSIE_39_2_5_diety_wierzyciel_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_diety_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n")]
        public string UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n
        {
            get
            {
                return this.uOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n")]
        public string UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n
        {
            get
            {
                return this.uOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n")]
        public string UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n
        {
            get
            {
                return this.uOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n")]
        public string UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n
        {
            get
            {
                return this.uOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n")]
        public string UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n
        {
            get
            {
                return this.uOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_nField;
            }
            set
            {
                this.uOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_nField = value;
            }
        }

        /// <summary>
        /// With XmlElement on a List, XmlSerializer writes each item as its own sibling element
        /// named UOKSIE_39_2_5, with no wrapper element. On reading, it collects every such element
        /// in document order. For example, a list holding "a" and "b" writes two UOKSIE_39_2_5
        /// elements, and reading three of them yields Count 3. The getter returns the stored list
        /// itself, so changes made through it show up in this object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_5")]
        public System.Collections.Generic.List<string> UOKSIE_39_2_5
        {
            get
            {
                return this.uOKSIE_39_2_5Field;
            }
            set
            {
                this.uOKSIE_39_2_5Field = value;
            }
        }

        /// <summary>
        /// These two UOKSIE_39_2_6 properties differ only in their final segment. Each binds to its
        /// own element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekazem_pocztowym_n")]
        public string UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekazem_pocztowym_n
        {
            get
            {
                return this.uOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekazem_pocztowym_nField;
            }
            set
            {
                this.uOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekazem_pocztowym_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelewem_bankowym_n")]
        public string UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelewem_bankowym_n
        {
            get
            {
                return this.uOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelewem_bankowym_nField;
            }
            set
            {
                this.uOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelewem_bankowym_nField = value;
            }
        }

        /// <summary>
        /// UOKSIE_39_2_7_n and UOKSIE_39_2_7_n_zapytania_Ognivo are separate elements, even though
        /// the second name starts with the first. The same shape appears in the UKK_6_7 pair above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_7_n")]
        public string UOKSIE_39_2_7_n
        {
            get
            {
                return this.uOKSIE_39_2_7_nField;
            }
            set
            {
                this.uOKSIE_39_2_7_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_7_n_zapytania_Ognivo")]
        public string UOKSIE_39_2_7_n_zapytania_Ognivo
        {
            get
            {
                return this.uOKSIE_39_2_7_n_zapytania_OgnivoField;
            }
            set
            {
                this.uOKSIE_39_2_7_n_zapytania_OgnivoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_8_n_tabela_korespondencja")]
        public string UOKSIE_39_2_8_n_tabela_korespondencja
        {
            get
            {
                return this.uOKSIE_39_2_8_n_tabela_korespondencjaField;
            }
            set
            {
                this.uOKSIE_39_2_8_n_tabela_korespondencjaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_39_2_9_n")]
        public string UOKSIE_39_2_9_n
        {
            get
            {
                return this.uOKSIE_39_2_9_nField;
            }
            set
            {
                this.uOKSIE_39_2_9_nField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UOKSIE_40a_1_n")]
        public string UOKSIE_40a_1_n
        {
            get
            {
                return this.uOKSIE_40a_1_nField;
            }
            set
            {
                this.uOKSIE_40a_1_nField = value;
            }
        }

        /// <summary>
        /// The three properties ending in komorniowi_naleza_sie_oplaty_egzekucyjne map to elements
        /// that start with lowercase letters, while the properties start with capitals. The uoksie,
        /// uoksie_i_ukk and ukk names are three separate elements. Filling the combined one does
        /// not fill the other two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "uoksie_komorniowi_naleza_sie_oplaty_egzekucyjne")]
        public string Uoksie_komorniowi_naleza_sie_oplaty_egzekucyjne
        {
            get
            {
                return this.uoksie_komorniowi_naleza_sie_oplaty_egzekucyjneField;
            }
            set
            {
                this.uoksie_komorniowi_naleza_sie_oplaty_egzekucyjneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "uoksie_i_ukk_komorniowi_naleza_sie_oplaty_egzekucyjne")]
        public string Uoksie_i_ukk_komorniowi_naleza_sie_oplaty_egzekucyjne
        {
            get
            {
                return this.uoksie_i_ukk_komorniowi_naleza_sie_oplaty_egzekucyjneField;
            }
            set
            {
                this.uoksie_i_ukk_komorniowi_naleza_sie_oplaty_egzekucyjneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ukk_komorniowi_naleza_sie_oplaty_egzekucyjne")]
        public string Ukk_komorniowi_naleza_sie_oplaty_egzekucyjne
        {
            get
            {
                return this.ukk_komorniowi_naleza_sie_oplaty_egzekucyjneField;
            }
            set
            {
                this.ukk_komorniowi_naleza_sie_oplaty_egzekucyjneField = value;
            }
        }

        /// <summary>
        /// The element name matches the property name exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Tabela_oe")]
        public string Tabela_oe
        {
            get
            {
                return this.tabela_oeField;
            }
            set
            {
                this.tabela_oeField = value;
            }
        }

        /// <summary>
        /// This nested object is written as a child element named Uzasadnienie_oplaty_UKK,
        /// containing whatever its type serializes. When it is null, no element is written. When it
        /// is absent on reading, the property stays null, so callers must check for null before
        /// reading into it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Uzasadnienie_oplaty_UKK")]
        public Uzasadnienie_oplaty_UKK Uzasadnienie_oplaty_UKK
        {
            get
            {
                return this.uzasadnienie_oplaty_UKKField;
            }
            set
            {
                this.uzasadnienie_oplaty_UKKField = value;
            }
        }

        /// <summary>
        /// This nested object behaves like Uzasadnienie_oplaty_UKK above, under the element name
        /// Uzasadnienie_oplaty_UoKSiE. Note the mixed casing inside the name, which must match
        /// exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Uzasadnienie_oplaty_UoKSiE")]
        public Uzasadnienie_oplaty_UoKSiE Uzasadnienie_oplaty_UoKSiE
        {
            get
            {
                return this.uzasadnienie_oplaty_UoKSiEField;
            }
            set
            {
                this.uzasadnienie_oplaty_UoKSiEField = value;
            }
        }

        /// <summary>
        /// The six oplata properties map to elements that start with lowercase "oplata". The three
        /// ending in _wierzyciel are separate elements from the three without it. Nothing here
        /// stops several of them from being set together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata_w_calosci_uregulowana")]
        public string Oplata_w_calosci_uregulowana
        {
            get
            {
                return this.oplata_w_calosci_uregulowanaField;
            }
            set
            {
                this.oplata_w_calosci_uregulowanaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata_w_czesci_uregulowana")]
        public string Oplata_w_czesci_uregulowana
        {
            get
            {
                return this.oplata_w_czesci_uregulowanaField;
            }
            set
            {
                this.oplata_w_czesci_uregulowanaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata_w_ogole_nie_uregulowana")]
        public string Oplata_w_ogole_nie_uregulowana
        {
            get
            {
                return this.oplata_w_ogole_nie_uregulowanaField;
            }
            set
            {
                this.oplata_w_ogole_nie_uregulowanaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata_w_calosci_uregulowana_wierzyciel")]
        public string Oplata_w_calosci_uregulowana_wierzyciel
        {
            get
            {
                return this.oplata_w_calosci_uregulowana_wierzycielField;
            }
            set
            {
                this.oplata_w_calosci_uregulowana_wierzycielField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata_w_czesci_uregulowana_wierzyciel")]
        public string Oplata_w_czesci_uregulowana_wierzyciel
        {
            get
            {
                return this.oplata_w_czesci_uregulowana_wierzycielField;
            }
            set
            {
                this.oplata_w_czesci_uregulowana_wierzycielField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata_w_ogole_nie_uregulowana_wierzyciel")]
        public string Oplata_w_ogole_nie_uregulowana_wierzyciel
        {
            get
            {
                return this.oplata_w_ogole_nie_uregulowana_wierzycielField;
            }
            set
            {
                this.oplata_w_ogole_nie_uregulowana_wierzycielField = value;
            }
        }

        /// <summary>
        /// These three Wierzyciel properties map to elements with the same spelling, including the
        /// capital W. The "Mn" element is separate from the one without it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pz
        {
            get
            {
                return this.wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pzField;
            }
            set
            {
                this.wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjna_pzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz
        {
            get
            {
                return this.wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pzField;
            }
            set
            {
                this.wierzyciel_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pz")]
        public string Wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pz
        {
            get
            {
                return this.wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pzField;
            }
            set
            {
                this.wierzyciel_wezwanie_do_zaplaty_KosztyPostepowania_pzField = value;
            }
        }

        /// <summary>
        /// This element starts with lowercase "art", but the next two sibling elements start with
        /// capital "Art". Each spelling is matched exactly, so input that uses a single casing
        /// style for all three will leave some of them null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pz
        {
            get
            {
                return this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pzField;
            }
            set
            {
                this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjna_pzField = value;
            }
        }

        /// <summary>
        /// The element name keeps the property's capital "Art". That differs from the lowercase
        /// "art" used by the preceding sibling and by most other art_ elements in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pz
        {
            get
            {
                return this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pzField;
            }
            set
            {
                this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_OplataEgzekucyjnaMn_pzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pz")]
        public string Art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pz
        {
            get
            {
                return this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pzField;
            }
            set
            {
                this.art_816_par_3_kpc_Dluznik_wezwanie_do_zaplaty_KosztyPostepowania_pzField = value;
            }
        }

        /// <summary>
        /// The seven koszty_zastepstwa properties map to elements that start with lowercase
        /// "koszty". They differ only in their last word and trailing digit, and each holds its own
        /// single string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_adwokatowi1")]
        public string Koszty_zastepstwa_przyznane_adwokatowi1
        {
            get
            {
                return this.koszty_zastepstwa_przyznane_adwokatowi1Field;
            }
            set
            {
                this.koszty_zastepstwa_przyznane_adwokatowi1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_adwokatowi2")]
        public string Koszty_zastepstwa_przyznane_adwokatowi2
        {
            get
            {
                return this.koszty_zastepstwa_przyznane_adwokatowi2Field;
            }
            set
            {
                this.koszty_zastepstwa_przyznane_adwokatowi2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_adwokatowi3")]
        public string Koszty_zastepstwa_przyznane_adwokatowi3
        {
            get
            {
                return this.koszty_zastepstwa_przyznane_adwokatowi3Field;
            }
            set
            {
                this.koszty_zastepstwa_przyznane_adwokatowi3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu1")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu1
        {
            get
            {
                return this.koszty_zastepstwa_przyznane_radcy_prawnemu1Field;
            }
            set
            {
                this.koszty_zastepstwa_przyznane_radcy_prawnemu1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu2")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu2
        {
            get
            {
                return this.koszty_zastepstwa_przyznane_radcy_prawnemu2Field;
            }
            set
            {
                this.koszty_zastepstwa_przyznane_radcy_prawnemu2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu3")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu3
        {
            get
            {
                return this.koszty_zastepstwa_przyznane_radcy_prawnemu3Field;
            }
            set
            {
                this.koszty_zastepstwa_przyznane_radcy_prawnemu3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu4")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu4
        {
            get
            {
                return this.koszty_zastepstwa_przyznane_radcy_prawnemu4Field;
            }
            set
            {
                this.koszty_zastepstwa_przyznane_radcy_prawnemu4Field = value;
            }
        }

        /// <summary>
        /// The element name keeps the capital "Zobowiazac" and the spelling "wierzycielowi". It
        /// differs from the lowercase "art_770" form used by the next two elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi")]
        public string Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi
        {
            get
            {
                return this.zobowiazac_dluznika_do_zwrotu_kosztow_wierzycieloviField;
            }
            set
            {
                this.zobowiazac_dluznika_do_zwrotu_kosztow_wierzycieloviField = value;
            }
        }

        /// <summary>
        /// This element and the next start with lowercase "art_770". The "Mn" variant is a separate
        /// element that is never filled from this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi")]
        public string Art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowi
        {
            get
            {
                return this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycieloviField;
            }
            set
            {
                this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycieloviField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowiMn")]
        public string Art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowiMn
        {
            get
            {
                return this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowiMnField;
            }
            set
            {
                this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_wierzycielowiMnField = value;
            }
        }

        /// <summary>
        /// The pouczenie element starts with lowercase "pouczenie", while the property starts with
        /// a capital letter. The wierzycielowi and sadowi variants, here and below, are separate
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_wierzycielowi")]
        public string Pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_wierzycielowi
        {
            get
            {
                return this.pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_wierzycieloviField;
            }
            set
            {
                this.pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_wierzycieloviField = value;
            }
        }

        /// <summary>
        /// The sadowi group repeats the layout of the wierzycielowi group above: one capitalized
        /// element name, then two lowercase art_770 names, then a lowercase pouczenie name. Each is
        /// independent storage.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi")]
        public string Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi
        {
            get
            {
                return this.zobowiazac_dluznika_do_zwrotu_kosztow_sadowiField;
            }
            set
            {
                this.zobowiazac_dluznika_do_zwrotu_kosztow_sadowiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi")]
        public string Art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowi
        {
            get
            {
                return this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiField;
            }
            set
            {
                this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiMn")]
        public string Art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiMn
        {
            get
            {
                return this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiMnField;
            }
            set
            {
                this.art_770_Zobowiazac_dluznika_do_zwrotu_kosztow_sadowiMnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_sadowi")]
        public string Pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_sadowi
        {
            get
            {
                return this.pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_sadowiField;
            }
            set
            {
                this.pouczenie_o_mozliwosci_prowadzenia_egzekucji_niezwroconych_kosztow_sadowiField = value;
            }
        }

        /// <summary>
        /// The element name matches the property name exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Na_podstawie")]
        public string Na_podstawie
        {
            get
            {
                return this.na_podstawieField;
            }
            set
            {
                this.na_podstawieField = value;
            }
        }

        /// <summary>
        /// The digits are part of the element name, and the name must match exactly for the value
        /// to bind.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Zgodnie_z_21")]
        public string Zgodnie_z_21
        {
            get
            {
                return this.zgodnie_z_21Field;
            }
            set
            {
                this.zgodnie_z_21Field = value;
            }
        }

        /// <summary>
        /// The element name matches the property name exactly. It is an ordinary single string like
        /// the other text properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "WykazOplat")]
        public string WykazOplat
        {
            get
            {
                return this.wykazOplatField;
            }
            set
            {
                this.wykazOplatField = value;
            }
        }
    }
}
