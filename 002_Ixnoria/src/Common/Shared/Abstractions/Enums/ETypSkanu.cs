/*
 * Enumerates the scan types and ties most of them, through a KSQLScanOwner attribute, to the
 * EScanOwner category that owns them. No member has an explicit value, so each is one more than
 * the member above, starting at Tytul_Egzekucyjny = 0; the declared order alone fixes every
 * number. Many members share one owner, and one owner can appear in separate blocks, so the owner
 * cannot be read from a member's position. Members from Inna to the end carry no owner attribute
 * at all.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Inserting, removing or reordering a member shifts the number of every member below it, which
    /// matters wherever these values travel as integers rather than names; appending after
    /// Transformata_Mikrorachunkow_US leaves existing numbers unchanged.
    /// </summary>
    public enum ETypSkanu
    {
        /// <summary>
        /// Value 0 is also the default of an unassigned ETypSkanu field, so an unset value reads as
        /// Tytul_Egzekucyjny.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Tytul)]
        Tytul_Egzekucyjny,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Czynnosc)]
        Czynnosc_Egzekucyjna,

        /// <summary>
        /// The owner name DziennikKmo differs from the member name Pismo_KMO; the link comes from
        /// the attribute argument, not from matching names.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.DziennikKmo)]
        Pismo_KMO,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Wniosek)]
        Wniosek_Egzekucyjny,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Protokol)]
        Protokol_Z_Czynnosci,

        /// <summary>
        /// Value 5. The Licytacja owner is also given to Opublikowane_Obwieszczenie_Na_Portalu_KRK
        /// much further down, while the press announcements there use the separate LicytacjaPrasa
        /// owner.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Licytacja)]
        Licytacja,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Ruchomosc)]
        Ruchomosc,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Nieruchomosc)]
        Nieruchomosc,
        /// <summary>
        /// Value 8 is owned by Nieruchomosc rather than by an owner of its own, so it falls in the
        /// same owner group as Nieruchomosc (7).
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Nieruchomosc)]
        Opis_I_Oszacowanie,

        /// <summary>
        /// Values 9 to 14 all map to Uczestnik: this member plus the SISP and CEIDG entries listed
        /// below it.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Uczestnik)]
        Uczestnik,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Uczestnik)]
        SISP_Odpowiedz_Na_NIP,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Uczestnik)]
        SISP_Odpowiedz_Na_REGON_Osoba_Fizyczna,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Uczestnik)]
        SISP_Odpowiedz_Na_REGON_Osoba_Prawna,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Uczestnik)]
        CEIDG_XML_Zwrotny_Dane_Publiczne,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Uczestnik)]
        CEIDG_XML_Zwrotny,

        /// <summary>
        /// Values 15 and 16 use UczestnikDane, an owner distinct from the Uczestnik block above.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.UczestnikDane)]
        Mikrorachunek_Podatkowy_Wg_PESEL_Xml,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.UczestnikDane)]
        Mikrorachunek_Podatkowy_Wg_NIP_Xml,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PrzekazanieAkt)]
        Odpisy_Skarg,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PrzekazanieAkt)]
        Odpisy_Postanowien,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PrzekazanieAkt)]
        Skargi_Na_Czynnosci_Komornika,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PrzekazanieAkt)]
        Wnioski_O_Obnzenie_Oplaty,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PrzekazanieAkt)]
        Karty_Udostepnien_Akt,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.AdresatPisma)]
        Zwrotki,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.AdresatPisma)]
        EPO_Ezwrotka,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.BiuroPodawcze)]
        Dokument_Biura_Podawczego,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.UczestnikUpadlosc)]
        Postanowienie_O_Ogloszeniu_Upadlosci,

        /// <summary>
        /// CPD_Zapytanie_Pojedyncze maps to the general Pismo owner, whereas CPD_Zapytanie_Zbiorcze
        /// further down maps to CpdZapyt, so the two CPD queries are owned differently.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Pismo)]
        CPD_Zapytanie_Pojedyncze,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Pismo)]
        Formularz_PDF,

        /// <summary>
        /// The Ezajecie entries and the Ognivo2 Zajecie_Rachunku entries share PismoZajecie; the
        /// Ognivo2 entries in the next block use PismoZapytania instead.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Ezajecie_Bankowe,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Potwierdzenie_Odbioru_Ezajecia,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Ognivo2_Elektroniczne_Zajecie_Rachunku,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Ognivo2_Odpowiedz_Na_Zajecie_Rachunku_podpisane,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Ognivo2_Notyfikacja_elektroniczne_Zajecie_Rachunku,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Ognivo2_Elektroniczne_Zajecie_Rachunku_podpisane,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Odpowiedzi_Do_Ezajecia,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZajecie)]
        Ognivo2_Odpowiedz_Na_Zajecie_Rachunku,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZapytania)]
        Ognivo2_Zapytanie_O_Rachunki,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZapytania)]
        Ognivo2_Odpowiedz_Na_Zapytanie,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZapytania)]
        Ognivo2_Notyfikacja,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PismoZapytania)]
        Ognivo2_Podpisane_Zapytanie_O_Rachunki,

        /// <summary>
        /// The Sprawozdanie block does not follow the years in its names: Dz_U_2008 precedes
        /// Dz_U_2003 and Dz_U_2018 sits later, because position only sets the number.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Sprawozdanie_MSKom23,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Sprawozdanie_Roczne_Dz_U_2008,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Sprawozdanie_Roczne_Dz_U_2003,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Kwartalna_Ankieta_Statystyczna,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Sprawozdanie_MSKom23_ilosciowy,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Miesieczna_Ankieta_Statystyczna,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Ankieta_Oplata_Koncowa,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Sprawozdanie_Roczne_Dz_U_2018,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawozdanie)]
        Zbiory_Danych_Dla_Sprawozdan,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KwWniosekZapytanie)]
        Podpisane_Zaptanie_Do_ZUSPUE,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KwWniosekZapytanie)]
        Potwierdzenie_UPP_Z_ZUSPUE,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KwWniosekZapytanie)]
        UPD_Z_ZUSPUE,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KwWniosekZapytanie)]
        Podpisane_UPD_Z_ZUSPUE,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KwWniosekZapytanie)]
        Odpowiedzi_Z_ZUSPUE,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.EsadZarzadzenie)]
        Zarzadzenia_Z_EPU,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.EsadPismo)]
        Wnioski_Z_EPU,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.EsadPaczka)]
        Paczki_Pism_Do_EPU,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Edeklaracja)]
        Podpisana_Edeklaracja,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Edeklaracja)]
        UPO_Dla_Edeklaracji,

        /// <summary>
        /// First KnPaczka member; the other four KnPaczka members sit lower, between JPK_FA_xml and
        /// EKN_Reklamacja_Zalacznik, which has its own KnReklamacja owner.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KnPaczka)]
        EKN_Zbiorowka_Listow,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PlidZapyt)]
        PlID_Wyszukiwanie_Reqest,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PlidZapyt)]
        PlID_Wyszukiwanie_Response,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PlidZapyt)]
        PlID_Udostepnianie_Reqest,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.PlidZapyt)]
        PlID_Udostepnianie_Response,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Eukw)]
        Eukw_Zapytanie,

        /// <summary>
        /// Shares the Licytacja owner with the Licytacja member (value 5), not the LicytacjaPrasa
        /// owner of the two members that follow.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Licytacja)]
        Opublikowane_Obwieszczenie_Na_Portalu_KRK,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.LicytacjaPrasa)]
        Opublikowane_Ogloszenie_W_Prasie_RTF,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.LicytacjaPrasa)]
        Opublikowane_Ogloszenie_W_Prasie_Xml,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.CpdZapyt)]
        CPD_Zapytanie_Zbiorcze,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.JpkEksport)]
        JPK_XML,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.JpkEksport)]
        JPK_FA_xml,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KnPaczka)]
        EKN_Zbiorowka_Listow_Wynik_Wysylki,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KnPaczka)]
        EKN_Zbiorowka_Listow_Oryginalna,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KnPaczka)]
        EKN_Wydruk_Zbiorowki_W_PDF,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KnPaczka)]
        EKN_Wydruk_Etykiet_W_PDF,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.KnReklamacja)]
        EKN_Reklamacja_Zalacznik,

        /// <summary>
        /// CEPIK_Zapytanie, CEPIK_Odpowiedz and CEPiK_2_0_XML map to Cepik, while the CEPiK 2.0 log
        /// file has its own CepikLog owner.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Cepik)]
        CEPIK_Zapytanie,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Cepik)]
        CEPIK_Odpowiedz,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Cepik)]
        CEPiK_2_0_XML,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.CepikLog)]
        CEPiK_2_0_Plik_log_Z_Uslugi,

        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.WyciagBankowy)]
        Wyciag_Bankowy,

        /// <summary>
        /// All ten PUEZUS entries, PDF and XML, positive and negative, map to ZusAlimOdp.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Pozytywna_Zmiana_Danych_PDF,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Pozytywna_Zmiana_Danych_Xml,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Pozytywna_Dane_Inicjalne_PDF,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Pozytywna_Dane_Inicjalne_Xml,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Negatywna_Brak_Odpowiedzi_PDF,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Negatywna_Dluznik_Nie_Zostal_Zidentyfikowany_PDF,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Negatywna_Brak_Zmian_PDF,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Negatywna_Brak_Odpowiedzi_XML,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Negatywna_Dluznik_Nie_Zostal_Zidentyfikowany_XML,
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.ZusAlimOdp)]
        PUEZUS_Odpowiedz_Negatywna_Brak_Zmian_XML,

        /// <summary>
        /// Last member carrying an owner attribute.
        /// </summary>
        [KSQLScanOwner(KSQLScanOwnerAttribute.EScanOwner.Sprawa)]
        Karta_Rozliczeniowa_PDF,

        /// <summary>
        /// From Inna to the end no member carries KSQLScanOwner, so reading that attribute through
        /// reflection finds nothing for these values.
        /// </summary>
        Inna,

        Certyfikat_Dla_Ezajecia,

        Transformata_Odpowiedzi_Z_CEPiK,
        Transformata_UPP_Z_ZUSPUE,
        Klucz_I_Certyfikat_Dla_ZUSPUE,
        Schemat_Xmldsigcoreschema,
        Transformata_Dla_Odpowiedzi_Z_ZUSPUE,
        Transformata_Eksportowanych_Spraw,
        Transformata_UPO_Dla_Edeklaracji,
        Transformata_EPO_Dla_InPost,
        Transformata_Odpowiedzi_Z_Ognivo,
        Plik_Licencji_Programu,

        Transformata_Odpowiedzi_Z_Ognivo2,

        Transformata_Odpowiedzi_Pl_ID,

        Transformata_Pism_Dla_EZajec,

        /// <summary>
        /// These Ognivo2 additional replies have no owner, unlike the other Ognivo2 replies above,
        /// which map to PismoZajecie or PismoZapytania.
        /// </summary>
        Ognivo2_Odpowiedz_Dodatkowa_podpisana,
        Ognivo2_Odpowiedz_Dodatkowa,

        CPD_Transformata,
        CPD_Transformata_Dokument_Zbiorczy,

        SISP_Transformata,

        Transformata_EPO_Dla_PP,

        CEIDG_Transformata,

        BP_Transformata_UPD,
        BP_Transformata_UPO,

        Transformata_Dokumentow_EPUAP,

        BP_Transformata_Wniosku_Egz,

        Ognivo2_Niepowiazane_Notyfikacje,

        Transformata_Dokumentow_CEPiK_2_0,

        PUEZUS_Transformata_Odpowiedzi_O_Dluzniku_Alimentacyjnym,

        /// <summary>
        /// Highest value in the enum; the trailing comma after it is allowed by C# and adds no
        /// member.
        /// </summary>
        Transformata_Mikrorachunkow_US,
    }
}
