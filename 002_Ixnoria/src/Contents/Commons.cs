using System.Xml.Serialization;

namespace Ixnoria.Contents
{
    /// <summary>
    /// Zmienne wspólne dla aplikacji BK.
    /// </summary>
    public class Commons
    {
        /// <summary>
        /// Sygnatura urzędowa Akt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wg_oe_kz")]
        public Wg_oe_kz Wg_oe_kz { get; set; }

        /// <summary>
        /// Tabela korespondencji.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "tabela_korespondencji")]
        public Tabela_korespondencji Tabela_korespondencji { get; set; }

        /// <summary>
        /// Lista sciagnietych oplat.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "lista_sciagnietych_oplat")]
        public Lista_sciagnietych_oplat Lista_sciagnietych_oplat { get; set; }

        /// <summary>
        /// Adwokata.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "adwokata")]
        public string Adwokata { get; set; }

        /// <summary>
        /// Radce prawnemu.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "radce")]
        public string Radce { get; set; }

        /// <summary>
        /// Tytul.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "tytul")]
        public string Tytul { get; set; }

        /// <summary>
        /// Tytuly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "tytuly")]
        public string Tytuly { get; set; }

        /// <summary>
        /// Administracyjny.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "administracyjny")]
        public string Administracyjny { get; set; }

        /// <summary>
        /// Administracyjne.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "administracyjne")]
        public string Administracyjne { get; set; }

         /// <summary>
        /// Pozostawic w aktach sprawy.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pozostawic_w_aktach_sprawy")]
        public string Pozostawic_w_aktach_sprawy { get; set; }

        /// <summary>
        /// Pozostawic w aktach sprawy. Nieskloniona lista.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pozostawic_w_aktach_sprawy_lista")]
        public string Pozostawic_w_aktach_sprawy_lista { get; set; }

        /// <summary>
        /// Pelnomocnikowi Wierzyciela (Nazwa).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pelnomocnikowiWierzycielaNazwa")]
        public string PelnomocnikowiWierzycielaNazwa { get; set; }

        /// <summary>
        /// Pelnomocnikowi Wierzyciela.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pelnomocnikowiWierzyciela")]
        public string PelnomocnikowiWierzyciela { get; set; }

        /// <summary>
        /// Wierzycielowi (Nazwa).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycielowiNazwa")]
        public string WierzycielowiNazwa { get; set; }

        /// <summary>
        /// Reprezentantowi Wierzyciela.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycielaRep")]
        public string WierzycielaRep { get; set; }

        /// <summary>
        /// Reprezentantom Wierzycieli.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycieliRepMn")]
        public string WierzycieliRepMn { get; set; }

        /// <summary>
        /// Reprezentantowi Dluznika.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznikowiRep")]
        public string DluznikowiRep { get; set; }

        /// <summary>
        /// Reprezentantom Dluznika.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznikomRepMn")]
        public string DluznikomRepMn { get; set; }

        /// <summary>
        /// Reprezentantowi Wierzyciela.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycielowiRep")]
        public string WierzycielowiRep { get; set; }

        /// <summary>
        /// Reprezentantom Wierzyciela.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycielomRepMn")]
        public string WierzycielomRepMn { get; set; }

        /// <summary>
        /// Wierzycielowi.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycielowi")]
        public string Wierzycielowi { get; set; }

        /// <summary>
        /// Wierzycielom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycielom")]
        public string Wierzycielom { get; set; }

        /// <summary>
        /// Wierzyciela.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzyciela")]
        public string Wierzyciela { get; set; }

        /// <summary>
        /// Wierzycieli.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycieli")]
        public string Wierzycieli { get; set; }

        /// <summary>
        /// Dluznika.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznika")]
        public string Dluznika { get; set; }

        /// <summary>
        /// Dluznikow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznikow")]
        public string Dluznikow { get; set; }

        /// <summary>
        /// Solidarnie Dluznikow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "solidarnieDluznikow")]
        public string SolidarnieDluznikow { get; set; }

        /// <summary>
        /// Przez Dluznika.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "przezDluznika")]
        public string PrzezDluznika { get; set; }

        /// <summary>
        /// Solidarnie przez Dluznikow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "solidarniePrzezDluznikowMn")]
        public string SolidarniePrzezDluznikowMn { get; set; }

        /// <summary>
        /// Dluznik splacil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznik_splacil")]
        public string Dluznik_splacil { get; set; }

        /// <summary>
        /// Dluznicy splacili.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznicy_splacili")]
        public string Dluznicy_splacili { get; set; }

        /// <summary>
        /// Dluznika Do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznikaDo")]
        public string DluznikaDo { get; set; }

        /// <summary>
        /// Dluznikow Do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "dluznikowDoMn")]
        public string DluznikowDoMn { get; set; }

        /// <summary>
        /// Wierzyciela Do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycielaDo")]
        public string WierzycielaDo { get; set; }

        /// <summary>
        /// Wierzycieli Do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wierzycieliDoMn")]
        public string WierzycieliDoMn { get; set; }

        /// <summary>
        /// Przez Wierzyciela.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "przezWierzyciela")]
        public string PrzezWierzyciela { get; set; }

        /// <summary>
        /// Przez Wierzycieli.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "przezWierzycieliMn")]
        public string PrzezWierzycieliMn { get; set; }

        /// <summary>
        /// Sąd.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "sad")]
        public string Sad { get; set; }

        /// <summary>
        /// Wydatki Gotowkowe.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wydatki_gotowkowe")]
        public string Wydatki_gotowkowe { get; set; }

        /// <summary>
        /// Wydatek Gotowkowy.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wydatek_gotowkowy")]
        public string Wydatek_gotowkowy { get; set; }

        /// <summary>
        /// Opłata egzekucyjna.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata_egzekucyjna")]
        public string Oplata_egzekucyjna { get; set; }

        /// <summary>
        /// oplaty_egzekucyjneMn.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplaty_egzekucyjneMn")]
        public string Oplaty_egzekucyjneMn { get; set; }

        /// <summary>
        /// koszty_postepowania_egzekucyjnego.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_postepowania_egzekucyjnego")]
        public string Koszty_postepowania_egzekucyjnego { get; set; }

        /// <summary>
        /// ustawy_kpc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ustawy_kpc")]
        public string Ustawy_kpc { get; set; }

        /// <summary>
        /// Kpc_skrot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "kpc_skrot")]
        public string Kpc_skrot { get; set; }

        /// <summary>
        /// ustawy_uoksie.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ustawy_uoksie")]
        public string Ustawy_uoksie { get; set; }

        /// <summary>
        /// Uoksie_skrot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "uoksie_skrot")]
        public string Uoksie_skrot { get; set; }

        /// <summary>
        /// Uoksie_skrot_ze_spacja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "uoksie_skrot_ze_spacja")]
        public string Uoksie_skrot_ze_spacja { get; set; }

        /// <summary>
        /// Ustawy_ukk.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ustawy_ukk")]
        public string Ustawy_ukk { get; set; }

        /// <summary>
        /// Ukk_skrot_ze_spacja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ukk_skrot_ze_spacja")]
        public string Ukk_skrot_ze_spacja { get; set; }

        /// <summary>
        /// Ukk_skrot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ukk_skrot")]
        public string Ukk_skrot { get; set; }

        /// <summary>
        /// ustawa_rodo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ustawa_rodo")]
        public string Ustawa_rodo { get; set; }

        /// <summary>
        /// Uks_skrot i UKS.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UKS")]
        public string UKS { get; set; }

        /// <summary>
        /// ustawy_uks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ustawy_uks")]
        public string Ustawy_uks { get; set; }

        /// <summary>
        /// Uks_skrot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "uks_skrot")]
        public string Uks_skrot { get; set; }

        /// <summary>
        /// Ustawa_statystyka.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ustawa_statystyka")]
        public string Ustawa_statystyka { get; set; }

        /// <summary>
        /// Rozporzadzenie_o_biurowosci.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "rozporzadzenie_o_biurowosci")]
        public string Rozporzadzenie_o_biurowosci { get; set; }

        /// <summary>
        /// Rozporzadzenie_o_biurowosci_bez_wskazania_nazwy_skroconej.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "rozporzadzenie_o_biurowosci_bez_wskazania_nazwy_skroconej")]
        public string Rozporzadzenie_o_biurowosci_bez_wskazania_nazwy_skroconej { get; set; }

        /// <summary>
        /// Rozporzadzenie_o_biurowosci_skrot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "rozporzadzenie_o_biurowosci_skrot")]
        public string Rozporzadzenie_o_biurowosci_skrot { get; set; }

        /// <summary>
        /// Art_801.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "art_801")]
        public string Art_801 { get; set; }

        /// <summary>
        /// oplata.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplata")]
        public string Oplata { get; set; }

        /// <summary>
        /// oplaty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "oplaty")]
        public string Oplaty { get; set; }
        /// <summary>
        /// Sentencja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Zakonczyc")]
        public string Sentencja_Zakonczyc { get; set; }

        /// <summary>
        /// Sentencja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Umorzyc")]
        public string Sentencja_Umorzyc { get; set; }

        /// <summary>
        /// Sentencja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Odmowic")]
        public string Sentencja_Odmowic { get; set; }

        /// <summary>
        /// Sentencja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Przekazana")]
        public string Sentencja_Przekazana { get; set; }

        /// <summary>
        /// Sentencja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Zwrocic")]
        public string Sentencja_Zwrocic { get; set; }

        /// <summary>
        /// Sentencja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Sentencja_Ustalic_wartosc")]
        public string Sentencja_Ustalic_wartosc { get; set; }

        /// <summary>
        /// koszty_zastepstwa_przyznane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_adwokatowi1")]
        public string Koszty_zastepstwa_przyznane_adwokatowi1 { get; set; }

        /// <summary>
        /// koszty_zastepstwa_przyznane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_adwokatowi2")]
        public string Koszty_zastepstwa_przyznane_adwokatowi2 { get; set; }

        /// <summary>
        /// koszty_zastepstwa_przyznane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_adwokatowi3")]
        public string Koszty_zastepstwa_przyznane_adwokatowi3 { get; set; }

        /// <summary>
        /// koszty_zastepstwa_przyznane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu1")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu1 { get; set; }

        /// <summary>
        /// koszty_zastepstwa_przyznane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu2")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu2 { get; set; }

        /// <summary>
        /// koszty_zastepstwa_przyznane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu3")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu3 { get; set; }

        /// <summary>
        /// koszty_zastepstwa_przyznane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "koszty_zastepstwa_przyznane_radcy_prawnemu4")]
        public string Koszty_zastepstwa_przyznane_radcy_prawnemu4 { get; set; }

        /// <summary>
        /// Pienieznych.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pienieznych")]
        public string Pienieznych { get; set; }

        /// <summary>
        /// Niepienieznych.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "niepienieznych")]
        public string Niepienieznych { get; set; }

        /// <summary>
        /// Pienieznych i niepienieznych.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "pienieznych_i_niepienieznych")]
        public string Pienieznych_i_niepienieznych { get; set; }

        /// <summary>
        /// Postanowienie.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "postanowienie")]
        public string Postanowienie { get; set; }

        /// <summary>
        /// postanawia.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "postanawia")]
        public string Postanawia { get; set; }

        /// <summary>
        /// zarzadzenie.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "zarzadzenie")]
        public string Zarzadzenie { get; set; }

        /// <summary>
        /// zarzadza.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "zarzadza")]
        public string Zarzadza { get; set; }
        /// <summary>
        /// Uzasadnienie.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "uzasadnienie")]
        public string Uzasadnienie { get; set; }

        /// <summary>
        /// Lista kwot do spłaty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Lista_kwot")]
        public string Lista_kwot { get; set; }

        /// <summary>
        /// Lista kwot zwrotów.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "lista_zwrotow")]
        public string Lista_zwrotow { get; set; }

        /// <summary>
        /// Wciecie.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "wciecie")]
        public string Wciecie { get; set; }

        /// <summary>
        /// Procent5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "procent5")]
        public string Procent5 { get; set; }

        /// <summary>
        /// Procent8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "procent8")]
        public string Procent8 { get; set; }

        /// <summary>
        /// Procent15.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "procent15")]
        public string Procent15 { get; set; }

        /// <summary>
        /// Lista_splata_zal_d1_w2_splat2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Lista_splata_zal_d1_w2_splat2")]
        public string Lista_splata_zal_d1_w2_splat2 { get; set; }

        /// <summary>
        /// Lista_splata_zal_d2_w1_splat2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Lista_splata_zal_d2_w1_splat2")]
        public string Lista_splata_zal_d2_w1_splat2 { get; set; }

        /// <summary>
        /// Lista_splata_zal_d2_w2_splat2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Lista_splata_zal_d2_w2_splat2")]
        public string Lista_splata_zal_d2_w2_splat2 { get; set; }

        /// <summary>
        /// Minimalka_28_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Minimalka_28_1")]
        public string Minimalka_28_1 { get; set; }

        /// <summary>
        /// Minimalka_28_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Minimalka_28_2")]
        public string Minimalka_28_2 { get; set; }

        /// <summary>
        /// Minimalka_28_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Minimalka_28_3")]
        public string Minimalka_28_3 { get; set; }

        /// <summary>
        /// w_kwocie.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "w_kwocie")]
        public string W_kwocie { get; set; }

        /// <summary>
        /// in_fine.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "in_fine")]
        public string In_fine { get; set; }

        /// <summary>
        /// Skladaja sie oplaty egzekucyjne sciagniete.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "skladaja_sie_oplaty_egzekucyjne_sciagniete")]
        public string Skladaja_sie_oplaty_egzekucyjne_sciagniete { get; set; }

        /// <summary>
        /// Sklada sie oplata egzekucyjna sciagnieta.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "sklada_sie_oplata_egzekucyjna_sciagnieta")]
        public string Sklada_sie_oplata_egzekucyjna_sciagnieta { get; set; }
    }
}
