/*
 * Translates the integer codes stored in KSQL records into the application's enums and, for most
 * concepts, back again, with one private static dictionary per concept keyed by the KSQL code.
 * Each public pair of overloads reads the same dictionary in both directions. The int-to-enum side
 * looks a key up. The enum-to-int side passes the enum against the same int-keyed map, so the key
 * has to be found from its value. Both sides hand the lookup itself to CommonEnumConvertersHelper
 * through the thin private wrappers at the end. Most readers pass a fallback and add a ?? so they
 * return a non-null enum. Payment kinds, third-debtor kinds, annotation statuses and acts get
 * extra branching on top of the plain lookup.
 */
using System;
using System.Collections.Generic;
using Ixnoria.TheOverlord.DAL.Common.Converters;

using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.TheOverlord.DAL.KSQL.Conversion
{
	// Ten konwerter używany jest tylko dla
	// rozpoznawania czytania rekordów
	// [1] MODUŁ na ZG
	// [2] Czynności Egzekucyjne na ZG
	public static class KSQLCommonEnumConverters
	{
		#region Field

		/// <summary>
		/// Keys are the KSQL case-type codes and are not in numeric order, which does not matter
		/// for a dictionary lookup. Kmo sits under both 5 and 6, so converting Kmo back to a code
		/// has two candidate keys, and the helper's search decides which one comes back. This is
		/// the only dictionary handed to the check in the static constructor.
		/// </summary>
		private static readonly Dictionary<int, ETypSprawy> TYP_SPRAWY_DIC = new()
		{
			// gdy cokolwiek będzie nie wporzadku sprawa będzie typu EGZEKUCYJNA
			{ 2, ETypSprawy.Km      },
			{ 3, ETypSprawy.Kmp     },
			{ 1, ETypSprawy.Kms     },
			{ 5, ETypSprawy.Kmo     },
			{ 6, ETypSprawy.Kmo     },
			{ 4, ETypSprawy.Kmn     },
			{ 7, ETypSprawy.GKm     }
		};

		/// <summary>
		/// Code 5 and the reader's fallback are both Inny, so an unknown document code and a real
		/// "other" document read the same way and both write back as 5.
		/// </summary>
		private static readonly Dictionary<int, ERodzajDokumentu> TYP_RODZAJ_DOKUMENTU = new()
		{
			// gdy cokolwiek bedzie nie wporzadku rodzajdokumentu bedzie równy INNY
			{ 1, ERodzajDokumentu.DowodOsobisty },
			{ 2, ERodzajDokumentu.Paszport },
			{ 3, ERodzajDokumentu.PrawoJazdy },
			{ 4, ERodzajDokumentu.Legitymacja },
			{ 5, ERodzajDokumentu.Inny }
		};
		/// <summary>
		/// Sposob codes for a case record, where 1 and 6 both give Nieruchomosc. NIE_DOTYCZY is not
		/// a value here, so the reader only produces it as its fallback. The writer's fallback 0 is
		/// not a key of this map and reads back as NIE_DOTYCZY.
		/// </summary>
		private static readonly Dictionary<int, ESposobEgzekucji> TYP_SPOSOB_EGZEKUCJI_DIC_FOR_SPRAWA = new()
		{
			// gdy cokolwiek bedzie nie wporzadku sposob egzekucji bedzie równy dla sprawa NIE_DOTYCZY
			{ 1, ESposobEgzekucji.Nieruchomosc },
			{ 2, ESposobEgzekucji.Ruchomosc },
			{ 3, ESposobEgzekucji.WynagrodzenieZaPrace },
			{ 4, ESposobEgzekucji.Emerytura },
			{ 5, ESposobEgzekucji.RachunekBankowy },
			{ 6, ESposobEgzekucji.Nieruchomosc },
			{ 7, ESposobEgzekucji.PrawoMajatkowe }
		};

		/// <summary>
		/// Sposob codes for a cost record use a different numbering from the case map above: here 1
		/// means RachunekBankowy, while for a case 1 means Nieruchomosc. Several enums repeat
		/// (Emerytura under 4, 5, 11 and 12; Nieruchomosc under 7, 9 and 10; WplataBezposrednia
		/// under 13, 14 and 0), so writing them back has more than one candidate key. The two maps
		/// are not interchangeable.
		/// </summary>
		private static readonly Dictionary<int, ESposobEgzekucji> TYP_SPOSOB_EGZEKUCJI_DIC_FOR_KOSZT = new()
		{
			{ 1, ESposobEgzekucji.RachunekBankowy },
			{ 2, ESposobEgzekucji.WynagrodzenieZaPrace },
			{ 3, ESposobEgzekucji.Wierzytelnosc },
			{ 4, ESposobEgzekucji.Emerytura },
			{ 5, ESposobEgzekucji.Emerytura },
			{ 6, ESposobEgzekucji.Ruchomosc },
			{ 7, ESposobEgzekucji.Nieruchomosc },
			{ 8, ESposobEgzekucji.PrawoMajatkowe },
			{ 9, ESposobEgzekucji.Nieruchomosc },
			{ 10, ESposobEgzekucji.Nieruchomosc },
			{ 11, ESposobEgzekucji.Emerytura },
			{ 12, ESposobEgzekucji.Emerytura },
			{ 13, ESposobEgzekucji.WplataBezposrednia },
			{ 14, ESposobEgzekucji.WplataBezposrednia },
			{ 0, ESposobEgzekucji.WplataBezposrednia }
		};
		/// <summary>
		/// Satisfaction-category codes come in three blocks: 1–11, 21–26 and 31–38. A code in a
		/// gap, for example 15 or 30, has no entry, so the reader returns its fallback
		/// Art19NaleznosciWierzycieli for it, the same as a real code 9.
		/// </summary>
		private static readonly Dictionary<int, EKategoriaZaspokajania> TYP_KATEGORIA_ZASPOKAJANIA = new()
		{
			{ 1, EKategoriaZaspokajania.Art11KosztyEgzekuzyjne },
			{ 2, EKategoriaZaspokajania.Art12NaleznosciAlimentacyne },
			{ 3, EKategoriaZaspokajania.Art13NaleznosciZaPrace },
			{ 4, EKategoriaZaspokajania.Art14NaleznosciZabezpieczoneHipotecznie },
			{ 5, EKategoriaZaspokajania.Art15NaleznosciZabezpieczoneHipotecznie },
			{ 6, EKategoriaZaspokajania.Art16NaleznosciZaPrace },
			{ 7, EKategoriaZaspokajania.Art17Podatki },
			{ 8, EKategoriaZaspokajania.Art18NaleznosciZapezpieczonePrawemZastawu },
			{ 9, EKategoriaZaspokajania.Art19NaleznosciWierzycieli },
			{ 10, EKategoriaZaspokajania.Art110NaleznosciInne },
			{ 11, EKategoriaZaspokajania.Art211KaryGrzywny },
			{ 21, EKategoriaZaspokajania.Art31LicytacjaNaZlecenieZastawnika },
			{ 22, EKategoriaZaspokajania.Art32UrzedowyNadzorNadLicytacja },
			{ 23, EKategoriaZaspokajania.Art4WprowadzenieWPosiadanie },
			{ 24, EKategoriaZaspokajania.Art5DokonanieDoreczen },
			{ 25, EKategoriaZaspokajania.Art6SporzadzenieProtokoluStanuFaktycznego },
			{ 26, EKategoriaZaspokajania.Art7InneCzynnosciNieegzekucyjne },
			{ 31, EKategoriaZaspokajania.Art1021SporzadzenieProtokoluStanuFaktycznego },
			{ 32, EKategoriaZaspokajania.Art1022WykonaniePostanowieniaOZabezpieczeniuSpadku },
			{ 33, EKategoriaZaspokajania.Art1022SporzadzenieSpisuInwentarza },
			{ 34, EKategoriaZaspokajania.Art1023DoreczenieKorespondencjiNaZlecenieSadu },
			{ 35, EKategoriaZaspokajania.Art1024UrzedowyNadzorNadDobrowolnymiPublicznymiLicytacjami },
			{ 36, EKategoriaZaspokajania.Art1025Inne },
			{ 37, EKategoriaZaspokajania.Art341aUksUstalenieAktualnegoAdresuZamieszkaniaAdresata },
			{ 38, EKategoriaZaspokajania.Art3411aUksDoreczenieKorespondencjiIUstalenieAktualnegoAdresu }
		};

		/// <summary>
		/// File-category codes run from 0 to 7. Code 0 is Brak, which is also the fallback in both
		/// directions, so after reading, an unknown code and an empty category look the same.
		/// </summary>
		private static readonly Dictionary<int, EKategoriaAkt> KATEGORIE_AKT_DIC = new()
		{
			{ 0, EKategoriaAkt.Brak },
			{ 1, EKategoriaAkt.A10 },
			{ 2, EKategoriaAkt.B5 },
			{ 3, EKategoriaAkt.B10 },
			{ 4, EKategoriaAkt.B15 },
			{ 5, EKategoriaAkt.A15 },
			{ 6, EKategoriaAkt.A12 },
			{ 7, EKategoriaAkt.B12 }
		};

		/// <summary>
		/// Interest-subtype codes run from 0 to 9, and this class has no writer for them. Code 0
		/// and the reader's fallback are both NIEWYPELNIONE.
		/// </summary>
		private static readonly Dictionary<int, EPodtypOprocentowania> TYP_ODSETEK_DIC = new()
		{
			{ 0, EPodtypOprocentowania.NIEWYPELNIONE },
			{ 1, EPodtypOprocentowania.Ustawowe },
			{ 2, EPodtypOprocentowania.Skarbowe },
			{ 3, EPodtypOprocentowania.Umowne },
			{ 4, EPodtypOprocentowania.UstawoweZaOpoznienie },
			{ 5, EPodtypOprocentowania.UstawoweKapitalowe },
			{ 6, EPodtypOprocentowania.UstawoweZaOpoznienieWTransakcjachHandlowych },
			{ 7, EPodtypOprocentowania.Maksymalne },
			{ 8, EPodtypOprocentowania.UstawoweMaksymalneZaOpoznienie },
			{ 9, EPodtypOprocentowania.Lombardowe }
		};

		/// <summary>
		/// Enforcement-kind codes run from 1 to 14 with no zero entry. The reader has no explicit
		/// fallback and ends up at default(ERodzajEgzekucji), the enum's zero value. There is no
		/// writer.
		/// </summary>
		private static readonly Dictionary<int, ERodzajEgzekucji> RODZAJ_EGZEKUCJI_DIC = new()
		{
			{ 1, ERodzajEgzekucji.Swiadczenie_niepieniezne },
			{ 2, ERodzajEgzekucji.Swiadczenie_niepieniezne_eksmisja },
			{ 3, ERodzajEgzekucji.Swiadczenie_niepieniezne_wydanie_ruchomosci },
			{ 4, ERodzajEgzekucji.Swiadczenie_niepieniezne_odebranie_osoby },
			{ 5, ERodzajEgzekucji.Swiadczenie_niepieniezne_osadzenie_w_zakladzie_karnym },
			{ 6, ERodzajEgzekucji.Swiadczenie_pieniezne },
			{ 7, ERodzajEgzekucji.Zabezpieczenie },
			{ 8, ERodzajEgzekucji.Swiadczenie_niepieniezne_Spis_spadku },
			{ 9, ERodzajEgzekucji.Swiadczenie_niepieniezne_Spis_inwentarza },
			{ 10, ERodzajEgzekucji.Swiadczenie_niepieniezne_eksmisja_na_bruk },
			{ 11, ERodzajEgzekucji.Swiadczenie_niepieniezne_wydanie_nieruchomosci },
			{ 12, ERodzajEgzekucji.Zabezpieczenie_prokuratorskie },
			{ 13, ERodzajEgzekucji.Zniesienie_wspolwlasnosci_nieruchomosci },
			{ 14, ERodzajEgzekucji.Europejski_nakaz_zabezpieczenia_na_rachunku_bankowym }
		};

		/// <summary>
		/// Enforcement-title codes run from 1 to 16. The reader falls back to AktNotarialny (code
		/// 1), while the writer falls back to 9 (Postanowienie), so the two fallbacks point at
		/// different entries.
		/// </summary>
		private static readonly Dictionary<int, ETypTytuluWykonawczego> TYPY_TYTULOW_WYKONAWCZYCH_DIC = new()
		{
			{ 1, ETypTytuluWykonawczego.AktNotarialny },
			{ 2, ETypTytuluWykonawczego.BankowyTytulEgzekucyjny },
			{ 3, ETypTytuluWykonawczego.Inne },
			{ 4, ETypTytuluWykonawczego.NakazKarny },
			{ 5, ETypTytuluWykonawczego.NakazZaplatyWElektronicznymPostepowaniuUpominawczym },
			{ 6, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuNakazowym },
			{ 7, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuUpominawczym },
			{ 8, ETypTytuluWykonawczego.OrzeczenieSadu },
			{ 9, ETypTytuluWykonawczego.Postanowienie },
			{ 10, ETypTytuluWykonawczego.Protokol },
			{ 11, ETypTytuluWykonawczego.Ugoda },
			{ 12, ETypTytuluWykonawczego.WyciagZWyroku },
			{ 13, ETypTytuluWykonawczego.Wyrok },
			{ 14, ETypTytuluWykonawczego.WyrokNakazowy },
			{ 15, ETypTytuluWykonawczego.WyrokZaoczny },
			{ 16, ETypTytuluWykonawczego.PostanowienieONadaniuKlauzuliWykonalnosci }
		};

		/// <summary>
		/// Case-state codes mostly step by 10, with 25 and 35 in between, closing states from 200
		/// to 360, and file-location states at 666–670. The writer takes and returns nullable
		/// values with no fallback, so an unmapped state reaches the caller as whatever the helper
		/// yields.
		/// </summary>
		private static readonly Dictionary<int, EStanSprawy> STAN_SPRAWY_DIC = new()
		{
			{ 10, EStanSprawy.Nie_zamknieta_AKA_zalozona },
			{ 20, EStanSprawy.Wezwano_o_oplate_stosunkowa_lub_stala },
			{ 25, EStanSprawy.Wezwano_o_zaliczke_na_wydatki },
			{ 30, EStanSprawy.Przyjeto_zaliczke_na_oplate },
			{ 35, EStanSprawy.Przyjeto_zaliczke_na_wydatki },
			{ 40, EStanSprawy.Sprawa_z_zajeciami },
			{ 50, EStanSprawy.Sprawa_ze_skutecznymi_zajeciami },
			{ 60, EStanSprawy.Sprawa_z_wplatami },
			{ 70, EStanSprawy.Sprawa_przed_wysluchaniem },
			{ 100, EStanSprawy.Zawieszona },
			{ 200, EStanSprawy.Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana },
			{ 210, EStanSprawy.Zwrot_wniosku_AKA_umorzona_zwrot_wniosku },
			{ 220, EStanSprawy.Umorzona_czesciowo_skuteczna },
			{ 230, EStanSprawy.Inne_AKA_zalatwiona_w_inny_sposob },
			{ 240, EStanSprawy.Polaczona },
			{ 250, EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna },
			{ 260, EStanSprawy.Przekazanie_innemu_komornikowi_AKA_zalatwiona_przekazana_do_komornika },
			{ 270, EStanSprawy.Umorzenie_z_mocy_prawa_AKA_umorzona_z_mocy_prawa },
			{ 280, EStanSprawy.Umorzenie_na_wniosek_wierzyciela_AKA_umorzona_z_wniosku_wierzyciela },
			{ 290, EStanSprawy.Umorzenie_na_wniosek_sadu_AKA_umorzona_z_postanowienia_sadu },
			{ 300, EStanSprawy.Przedstanowczo_AKA_przedstanowcza },
			{ 310, EStanSprawy.Zalatwiona_przekazana_administracji },
			{ 320, EStanSprawy.Na_podst_prawa_upadlosciowego_AKA_umorzona_ogloszenie_upadlosci },
			{ 330, EStanSprawy.Umorzona_z_innych_przyczyn },
			{ 340, EStanSprawy.Umorzona_niecelowe_wszczecie },
			{ 350, EStanSprawy.Umorzona_osoba_niebedaca_dluznikiem },
			{ 360, EStanSprawy.Odmowa_wszczecia_post_egz_AKA_umorzona_odmowa_wszczecia },
			{ 666, EStanSprawy.Akta_w_sadzie },
			{ 667, EStanSprawy.Odpis_skargi },
			{ 668, EStanSprawy.Akta_przekazane_policja },
			{ 669, EStanSprawy.Akta_przekazane_prokurator },
			{ 670, EStanSprawy.Akta_oczekujace }
		};

		/// <summary>
		/// Initiation-type codes run from 0 to 4. Code 0 is PierwszeWszczecie and matches the
		/// writer's fallback 0.
		/// </summary>
		private static readonly Dictionary<int, ETypWszczeciaSprawy> TYP_WSZCZECIA_SPRAWY_DIC = new()
		{
			{ 0, ETypWszczeciaSprawy.PierwszeWszczecie },
			{ 1, ETypWszczeciaSprawy.PrzekazanaOdKomornika },
			{ 2, ETypWszczeciaSprawy.PrzekazanaOdOrganuAdministracyjnego },
			{ 3, ETypWszczeciaSprawy.PrzekazanaZInnegoUrzedu },
			{ 4, ETypWszczeciaSprawy.PonowienieWniosku }
		};

		/// <summary>
		/// Transfer-target codes run from 0 to 3. The reader's fallback PrzekazanaDoInnegoOrganu
		/// and the writer's fallback 3 refer to the same entry, so unknowns round-trip
		/// consistently.
		/// </summary>
		private static readonly Dictionary<int, ETypPrzekazaniaSprawyDO> TYP_PRZEKAZANIA_SPRAWY_DO_DIC = new()
		{
			{ 0, ETypPrzekazaniaSprawyDO.Nieprzekazana },
			{ 1, ETypPrzekazaniaSprawyDO.PrzekazanaDoKomornika },
			{ 2, ETypPrzekazaniaSprawyDO.PrzekazanaDoOrganuAdministracyjnego },
			{ 3, ETypPrzekazaniaSprawyDO.PrzekazanaDoInnegoOrganu }
		};

		/// <summary>
		/// Amount-type codes run from 1 to 36, with 14, 16 and 17 absent. Those three codes read as
		/// the fallback Inne, the same as code 20, and Inne writes back as 20. RODZAJ_WPLATY_DIC
		/// starts from the enum already decoded here, not from these ints.
		/// </summary>
		private static readonly Dictionary<int, ETypKwotyKSQL> TYP_KWOTY_KSQL_DIC = new()
		{
			{ 1, ETypKwotyKSQL.Grzywna },
			{ 2, ETypKwotyKSQL.KaraPieniezna },
			{ 3, ETypKwotyKSQL.OplatyIKosztyPostępowania },
			{ 4, ETypKwotyKSQL.KosztyPoprzedniejEgzekucji },
			{ 5, ETypKwotyKSQL.NaleznoscGlowna },
			{ 6, ETypKwotyKSQL.NaleznoscSplacona },
			{ 7, ETypKwotyKSQL.OdsetkiZalegle },
			{ 8, ETypKwotyKSQL.KosztProcesu },
			{ 9, ETypKwotyKSQL.KosztKlauzuli },
			{ 10, ETypKwotyKSQL.KosztyZastepstwaWProcesie },
			{ 11, ETypKwotyKSQL.KosztyZastepstwaWEgzekucji },
			{ 12, ETypKwotyKSQL.KosztyInne },
			{ 13, ETypKwotyKSQL.AlimentyZalegle },
			{ 15, ETypKwotyKSQL.ZaleglyZUS },
			{ 18, ETypKwotyKSQL.Regres },
			{ 19, ETypKwotyKSQL.Wyprawka },
			{ 20, ETypKwotyKSQL.Inne },
			{ 21, ETypKwotyKSQL.KwotaZabezpieczenia },
			{ 22, ETypKwotyKSQL.SplataZaliczkiNaOplateStosunkowa },
			{ 23, ETypKwotyKSQL.SplataZaliczkiNaOplatyStale },
			{ 24, ETypKwotyKSQL.RataZUS },
			{ 25, ETypKwotyKSQL.SplataZaliczkiNaWydatki },
			{ 26, ETypKwotyKSQL.RataBiezaca },
			{ 27, ETypKwotyKSQL.StanRatyBiezacej },
			{ 28, ETypKwotyKSQL.StanRatyZUS },
			{ 29, ETypKwotyKSQL.SplataZaliczki },
			{ 30, ETypKwotyKSQL.ZaleglyUM },
			{ 31, ETypKwotyKSQL.RataUM },
			{ 32, ETypKwotyKSQL.StanRatyUM },
			{ 33, ETypKwotyKSQL.ZaleglyFAL },
			{ 34, ETypKwotyKSQL.RataFAL },
			{ 35, ETypKwotyKSQL.StanRatyFAL },
			{ 36, ETypKwotyKSQL.SplataPodatkuVAT }
		};

		/// <summary>
		/// Annotation-status codes start at -1 for Niewyslana. The status converters below turn
		/// that -1 into null and null back into Niewyslana, so a not-yet-sent annotation is stored
		/// as a missing value rather than as -1.
		/// </summary>
		private static readonly Dictionary<int, EStatusAdnotacji> STATUS_ADNOTACJI_DIC = new()
		{
			{ -1, EStatusAdnotacji.Niewyslana },
			{  0, EStatusAdnotacji.Wyslana },
			{  1, EStatusAdnotacji.Podpisana },
			{  2, EStatusAdnotacji.Anulowana },
			{  3, EStatusAdnotacji.Blad }
		};

		/// <summary>
		/// Scan-type codes form two runs, 1–19 and 101–203. Anything from 20 to 100, or above 203,
		/// has no entry and reads as default(ETypSkanu). The writer returns 0 for an enum with no
		/// entry.
		/// </summary>
		private static readonly Dictionary<int, ETypSkanu> TYP_SKANU_KSQL_DIC = new()
		{
			{   1, ETypSkanu.Tytul_Egzekucyjny },
			{   2, ETypSkanu.Czynnosc_Egzekucyjna },
			{   3, ETypSkanu.Pismo_KMO },
			{   4, ETypSkanu.Wniosek_Egzekucyjny },
			{   5, ETypSkanu.Protokol_Z_Czynnosci },
			{   6, ETypSkanu.Licytacja },
			{   7, ETypSkanu.Inna },
			{   8, ETypSkanu.Ruchomosc },
			{   9, ETypSkanu.Nieruchomosc },
			{  10, ETypSkanu.Opis_I_Oszacowanie },
			{  11, ETypSkanu.Uczestnik },
			{  12, ETypSkanu.Odpisy_Skarg },
			{  13, ETypSkanu.Odpisy_Postanowien },
			{  14, ETypSkanu.Zwrotki },
			{  15, ETypSkanu.Dokument_Biura_Podawczego },
			{  16, ETypSkanu.Skargi_Na_Czynnosci_Komornika },
			{  17, ETypSkanu.Wnioski_O_Obnzenie_Oplaty },
			{  18, ETypSkanu.Karty_Udostepnien_Akt },
			{  19, ETypSkanu.Postanowienie_O_Ogloszeniu_Upadlosci },
			{ 101, ETypSkanu.Certyfikat_Dla_Ezajecia },
			{ 102, ETypSkanu.Ezajecie_Bankowe },
			{ 103, ETypSkanu.Potwierdzenie_Odbioru_Ezajecia },
			{ 104, ETypSkanu.Odpowiedzi_Do_Ezajecia },
			{ 105, ETypSkanu.Sprawozdanie_MSKom23 },
			{ 106, ETypSkanu.Sprawozdanie_Roczne_Dz_U_2008 },
			{ 107, ETypSkanu.Sprawozdanie_Roczne_Dz_U_2003 },
			{ 108, ETypSkanu.Kwartalna_Ankieta_Statystyczna },
			{ 109, ETypSkanu.Sprawozdanie_MSKom23_ilosciowy },
			{ 110, ETypSkanu.Podpisane_Zaptanie_Do_ZUSPUE },
			{ 111, ETypSkanu.Potwierdzenie_UPP_Z_ZUSPUE },
			{ 112, ETypSkanu.Transformata_Odpowiedzi_Z_CEPiK },
			{ 113, ETypSkanu.Transformata_UPP_Z_ZUSPUE },
			{ 114, ETypSkanu.Klucz_I_Certyfikat_Dla_ZUSPUE },
			{ 115, ETypSkanu.UPD_Z_ZUSPUE },
			{ 116, ETypSkanu.Podpisane_UPD_Z_ZUSPUE },
			{ 117, ETypSkanu.Odpowiedzi_Z_ZUSPUE },
			{ 118, ETypSkanu.Schemat_Xmldsigcoreschema },
			{ 119, ETypSkanu.Zarzadzenia_Z_EPU },
			{ 120, ETypSkanu.Wnioski_Z_EPU },
			{ 121, ETypSkanu.Paczki_Pism_Do_EPU },
			{ 122, ETypSkanu.Miesieczna_Ankieta_Statystyczna },
			{ 123, ETypSkanu.Transformata_Dla_Odpowiedzi_Z_ZUSPUE },
			{ 124, ETypSkanu.Transformata_Eksportowanych_Spraw },
			{ 125, ETypSkanu.Transformata_UPO_Dla_Edeklaracji },
			{ 126, ETypSkanu.Podpisana_Edeklaracja },
			{ 127, ETypSkanu.UPO_Dla_Edeklaracji },
			{ 128, ETypSkanu.EKN_Zbiorowka_Listow },
			{ 129, ETypSkanu.EPO_Ezwrotka },
			{ 130, ETypSkanu.Transformata_EPO_Dla_InPost },
			{ 131, ETypSkanu.Transformata_Odpowiedzi_Z_Ognivo },
			{ 132, ETypSkanu.PlID_Wyszukiwanie_Reqest },
			{ 133, ETypSkanu.PlID_Wyszukiwanie_Response },
			{ 134, ETypSkanu.PlID_Udostepnianie_Reqest },
			{ 135, ETypSkanu.PlID_Udostepnianie_Response },
			{ 136, ETypSkanu.Plik_Licencji_Programu },
			{ 137, ETypSkanu.Ognivo2_Zapytanie_O_Rachunki },
			{ 138, ETypSkanu.Ognivo2_Odpowiedz_Na_Zapytanie },
			{ 139, ETypSkanu.Ognivo2_Notyfikacja },
			{ 140, ETypSkanu.Ognivo2_Podpisane_Zapytanie_O_Rachunki },
			{ 141, ETypSkanu.Transformata_Odpowiedzi_Z_Ognivo2 },
			{ 142, ETypSkanu.Eukw_Zapytanie },
			{ 143, ETypSkanu.Transformata_Odpowiedzi_Pl_ID },
			{ 144, ETypSkanu.Opublikowane_Obwieszczenie_Na_Portalu_KRK },
			{ 145, ETypSkanu.Opublikowane_Ogloszenie_W_Prasie_RTF },
			{ 146, ETypSkanu.Opublikowane_Ogloszenie_W_Prasie_Xml },
			{ 147, ETypSkanu.Ognivo2_Elektroniczne_Zajecie_Rachunku },
			{ 148, ETypSkanu.Ognivo2_Odpowiedz_Na_Zajecie_Rachunku_podpisane },
			{ 149, ETypSkanu.Ognivo2_Notyfikacja_elektroniczne_Zajecie_Rachunku },
			{ 150, ETypSkanu.Ognivo2_Elektroniczne_Zajecie_Rachunku_podpisane },
			{ 151, ETypSkanu.SISP_Odpowiedz_Na_NIP },
			{ 152, ETypSkanu.SISP_Odpowiedz_Na_REGON_Osoba_Fizyczna },
			{ 153, ETypSkanu.SISP_Odpowiedz_Na_REGON_Osoba_Prawna },
			{ 154, ETypSkanu.Transformata_Pism_Dla_EZajec },
			{ 155, ETypSkanu.Ognivo2_Odpowiedz_Na_Zajecie_Rachunku },
			{ 156, ETypSkanu.Ognivo2_Odpowiedz_Dodatkowa_podpisana },
			{ 157, ETypSkanu.Ognivo2_Odpowiedz_Dodatkowa },
			{ 158, ETypSkanu.CPD_Transformata },
			{ 159, ETypSkanu.CPD_Transformata_Dokument_Zbiorczy },
			{ 160, ETypSkanu.CPD_Zapytanie_Pojedyncze },
			{ 161, ETypSkanu.CPD_Zapytanie_Zbiorcze },
			{ 162, ETypSkanu.CEIDG_XML_Zwrotny_Dane_Publiczne },
			{ 163, ETypSkanu.CEIDG_XML_Zwrotny },
			{ 164, ETypSkanu.JPK_XML },
			{ 165, ETypSkanu.EKN_Zbiorowka_Listow_Wynik_Wysylki },
			{ 166, ETypSkanu.EKN_Zbiorowka_Listow_Oryginalna },
			{ 167, ETypSkanu.EKN_Wydruk_Zbiorowki_W_PDF },
			{ 168, ETypSkanu.EKN_Wydruk_Etykiet_W_PDF },
			{ 169, ETypSkanu.SISP_Transformata },
			{ 170, ETypSkanu.EKN_Reklamacja_Zalacznik },
			{ 171, ETypSkanu.Transformata_EPO_Dla_PP },
			{ 172, ETypSkanu.CEIDG_Transformata },
			{ 173, ETypSkanu.CEPIK_Zapytanie },
			{ 174, ETypSkanu.CEPIK_Odpowiedz },
			{ 175, ETypSkanu.BP_Transformata_UPD },
			{ 176, ETypSkanu.BP_Transformata_UPO },
			{ 177, ETypSkanu.Wyciag_Bankowy },
			{ 178, ETypSkanu.Transformata_Dokumentow_EPUAP },
			{ 179, ETypSkanu.BP_Transformata_Wniosku_Egz },
			{ 180, ETypSkanu.CEPiK_2_0_XML },
			{ 181, ETypSkanu.Transformata_Dokumentow_CEPiK_2_0 },
			{ 182, ETypSkanu.CEPiK_2_0_Plik_log_Z_Uslugi },
			{ 183, ETypSkanu.Ognivo2_Niepowiazane_Notyfikacje },
			{ 184, ETypSkanu.JPK_FA_xml },
			{ 185, ETypSkanu.PUEZUS_Odpowiedz_Pozytywna_Zmiana_Danych_PDF },
			{ 186, ETypSkanu.PUEZUS_Odpowiedz_Pozytywna_Zmiana_Danych_Xml },
			{ 187, ETypSkanu.PUEZUS_Odpowiedz_Pozytywna_Dane_Inicjalne_PDF },
			{ 188, ETypSkanu.PUEZUS_Odpowiedz_Pozytywna_Dane_Inicjalne_Xml },
			{ 189, ETypSkanu.PUEZUS_Odpowiedz_Negatywna_Brak_Odpowiedzi_PDF },
			{ 190, ETypSkanu.PUEZUS_Odpowiedz_Negatywna_Dluznik_Nie_Zostal_Zidentyfikowany_PDF },
			{ 191, ETypSkanu.PUEZUS_Odpowiedz_Negatywna_Brak_Zmian_PDF },
			{ 192, ETypSkanu.PUEZUS_Transformata_Odpowiedzi_O_Dluzniku_Alimentacyjnym },
			{ 193, ETypSkanu.PUEZUS_Odpowiedz_Negatywna_Brak_Odpowiedzi_XML },
			{ 194, ETypSkanu.PUEZUS_Odpowiedz_Negatywna_Dluznik_Nie_Zostal_Zidentyfikowany_XML },
			{ 195, ETypSkanu.PUEZUS_Odpowiedz_Negatywna_Brak_Zmian_XML },
			{ 196, ETypSkanu.Karta_Rozliczeniowa_PDF },
			{ 197, ETypSkanu.Ankieta_Oplata_Koncowa },
			{ 198, ETypSkanu.Sprawozdanie_Roczne_Dz_U_2018 },
			{ 199, ETypSkanu.Zbiory_Danych_Dla_Sprawozdan },
			{ 200, ETypSkanu.Formularz_PDF },
			{ 201, ETypSkanu.Mikrorachunek_Podatkowy_Wg_PESEL_Xml },
			{ 202, ETypSkanu.Mikrorachunek_Podatkowy_Wg_NIP_Xml },
			{ 203, ETypSkanu.Transformata_Mikrorachunkow_US }
		};

		/// <summary>
		/// Keyed by the enum rather than by an int, and mapping each annotation activity to the
		/// phrase text returned for it. GetRodzajCzynnosciAdnotacji is its only reader.
		/// </summary>
		private static readonly Dictionary<ERodzajCzynnosciAdnotacji, string> RODZAJ_CZYNNOSCI_ADNOTACJI_DIC = new()
		{
			{ ERodzajCzynnosciAdnotacji.PodjeciePostepowaniaEgzekucyjnego, "podjęciu postępowania egzekucyjnego" },
			{ ERodzajCzynnosciAdnotacji.UmorzonoWInnySposob, "umorzeniu postępowania egzekucyjnego w innym sposób" },
			{ ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCalosci, "umorzeniu przez wyegzekwowanie w całości" },
			{ ERodzajCzynnosciAdnotacji.KosztyEgzekucyjnePoniesionePrzezWierzyciela, "zasądzenie kosztów egzekucyjnych" },
			{ ERodzajCzynnosciAdnotacji.PrzekazanoSprawe, "przekazaniu postępowania egzekucyjnego" },
			{ ERodzajCzynnosciAdnotacji.ZwrotWniosku, "umorzeniu przez zwrot wniosku" },
			{ ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCzesci, "umorzeniu postępowania egzekucyjnego w części" }
		};
		
		/// <summary>
		/// History-operation codes run from 1 to 3. The writer falls back to 1 (Insert), but the
		/// reader falls back to Update, so an unknown code that is read and then written back
		/// becomes 2.
		/// </summary>
		private static readonly Dictionary<int, EHistoriaTypOperacji> HISTORIA_TYP_OPERACJI_DIC = new()
		{
			{ 1, EHistoriaTypOperacji.Insert },
			{ 2, EHistoriaTypOperacji.Update },
			{ 3, EHistoriaTypOperacji.Delete }
		};

		/// <summary>
		/// Act codes run from 1 to 7: 1 is TAKSA, 7 is UKK, and 2 through 6 are all UOKSIE.
		/// GetUstawa(EUstawa) does not use this map and writes UOKSIE as 6, so codes 2–5 read
		/// correctly but come back as 6.
		/// </summary>
		private static readonly Dictionary<int, EUstawa> USTAWA_DIC = new()
		{
			{ 1, EUstawa.TAKSA },
			{ 2, EUstawa.UOKSIE },
			{ 3, EUstawa.UOKSIE },
			{ 4, EUstawa.UOKSIE },
			{ 5, EUstawa.UOKSIE },
			{ 6, EUstawa.UOKSIE },
			{ 7, EUstawa.UKK }
		};

		/// <summary>
		/// Activity-type codes are sparse (9, 11, 12, 15, 16, 20) and listed out of numeric order.
		/// Any other code reads as CzynnoscEgzekucyjna, which writes back as 9.
		/// </summary>
		private static readonly Dictionary<int, ETypCzynnosci> TYP_CZYNNOSCI_DIC = new()
		{
			{  9, ETypCzynnosci.CzynnoscEgzekucyjna },
			{ 12, ETypCzynnosci.CzynnoscNieegzekucyjna },
			{ 15, ETypCzynnosci.Notatka },
			{ 11, ETypCzynnosci.Pismo },
			{ 16, ETypCzynnosci.Skan },
			{ 20, ETypCzynnosci.OperacjaKsiegowa }
		};

		/// <summary>
		/// Keyed by ETypKwotyKSQL rather than by an int, so it maps an already-decoded amount type
		/// to a payment kind. NIEZNANY is the value for many keys, including the instalment and
		/// state types, NaleznoscSplacona, Inne, SplataZaliczki and SplataPodatkuVAT. The
		/// OplateStosunkowa and OplatyStale advances share one value, so the reverse lookup has
		/// several candidate keys for these values. The advance entries here are the Wierzyciela
		/// variants; the Sadu variants are in the resolver below.
		/// </summary>
		private static readonly Dictionary<ETypKwotyKSQL, ERodzajWplaty> RODZAJ_WPLATY_DIC = new()
		{
			{ ETypKwotyKSQL.Grzywna, ERodzajWplaty.Grzywna },
			{ ETypKwotyKSQL.KaraPieniezna, ERodzajWplaty.KaraPieniezna },
			{ ETypKwotyKSQL.OplatyIKosztyPostępowania, ERodzajWplaty.OplatyIKosztyPostepowania },
			{ ETypKwotyKSQL.KosztyPoprzedniejEgzekucji, ERodzajWplaty.KosztyPoprzedniejEgzekucji },
			{ ETypKwotyKSQL.NaleznoscGlowna, ERodzajWplaty.NaleznoscGlowna },
			{ ETypKwotyKSQL.NaleznoscSplacona, ERodzajWplaty.NIEZNANY},								// nie istnieje ERodzajWplaty.NaleznoscSplacona
			{ ETypKwotyKSQL.OdsetkiZalegle, ERodzajWplaty.OdsetkiZalegle },
			{ ETypKwotyKSQL.KosztProcesu, ERodzajWplaty.KosztyProcesu },
			{ ETypKwotyKSQL.KosztKlauzuli, ERodzajWplaty.KosztyKlauzuli },
			{ ETypKwotyKSQL.KosztyZastepstwaWProcesie, ERodzajWplaty.ZasadzoneKosztyAdwokackie },	// UWAGA! "Zasądzone koszty adwokackie", NIE "Koszty adwokackie na podstawie Kodeksu"
			{ ETypKwotyKSQL.KosztyZastepstwaWEgzekucji, ERodzajWplaty.KosztyAdwokackieWPostepowaniuEgzekucyjnym },
			{ ETypKwotyKSQL.KosztyInne, ERodzajWplaty.Innekoszty },
			{ ETypKwotyKSQL.AlimentyZalegle, ERodzajWplaty.NaleznoscGlowna },						// UWAGA! VAlimenty - typ 13 -> NaleznoscGlowna, NIE SplataAlimentow
			{ ETypKwotyKSQL.ZaleglyZUS, ERodzajWplaty.SplataZUS },			
			{ ETypKwotyKSQL.Regres, ERodzajWplaty.Regres},
			{ ETypKwotyKSQL.Wyprawka, ERodzajWplaty.Wyprawka},
			{ ETypKwotyKSQL.Inne, ERodzajWplaty.NIEZNANY},											// Nie jest używany w KSQLu
			{ ETypKwotyKSQL.KwotaZabezpieczenia, ERodzajWplaty.KwotaZabezpieczenia },				// UWAGA! KwotaZabezpieczenia - typ 21, NIE WysokoscEgz
			{ ETypKwotyKSQL.SplataZaliczkiNaOplateStosunkowa, ERodzajWplaty.SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika },
			{ ETypKwotyKSQL.SplataZaliczkiNaOplatyStale, ERodzajWplaty.SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika },
			{ ETypKwotyKSQL.SplataZaliczkiNaWydatki, ERodzajWplaty.SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika },
			{ ETypKwotyKSQL.ZaleglyUM, ERodzajWplaty.SplataUWW },
			{ ETypKwotyKSQL.ZaleglyFAL, ERodzajWplaty.NaleznoscGlownaNFAL },
			{ ETypKwotyKSQL.RataZUS, ERodzajWplaty.NIEZNANY },										// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.RataBiezaca, ERodzajWplaty.NIEZNANY },									// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.StanRatyBiezacej, ERodzajWplaty.NIEZNANY },								// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.StanRatyZUS, ERodzajWplaty.NIEZNANY },									// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.SplataZaliczki, ERodzajWplaty.NIEZNANY },								// Nie ma takiego typu w KSQLu 
			{ ETypKwotyKSQL.RataUM, ERodzajWplaty.NIEZNANY },										// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.StanRatyUM, ERodzajWplaty.NIEZNANY },									// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.RataFAL, ERodzajWplaty.NIEZNANY },										// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.StanRatyFAL, ERodzajWplaty.NIEZNANY},									// Rat nie rozbijamy w Bryle
			{ ETypKwotyKSQL.SplataPodatkuVAT, ERodzajWplaty.NIEZNANY}								// Nie ma takiego typu w ASPZ
		};

		/// <summary>
		/// Holds exactly the three advance-repayment amount types, each paired with its Sadu
		/// variant. GetRodzajWplaty switches to this map only when the caller flags a court
		/// advance. The reverse lookup tries it only after the main map finds nothing, which is how
		/// a Sadu payment kind gets back to an amount type.
		/// </summary>
		private static readonly Dictionary<ETypKwotyKSQL, ERodzajWplaty> RODZAJ_WPLATY_DIC_AMBIGUITY_RESOLVER = new()
		{
			{ ETypKwotyKSQL.SplataZaliczkiNaOplateStosunkowa, ERodzajWplaty.SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika },
			{ ETypKwotyKSQL.SplataZaliczkiNaOplatyStale, ERodzajWplaty.SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika },
			{ ETypKwotyKSQL.SplataZaliczkiNaWydatki, ERodzajWplaty.SplataZaliczki_Sadu_NaWydatki_PrzezDluznika },
		};


		/// <summary>
		/// Exemption codes are grouped by tens: 1–5, 10–11, 20–21, 30 and 40–42. Both converters
		/// pass no default, so a code outside these groups, such as 6 or 12, goes straight to the
		/// caller as the helper's nullable result.
		/// </summary>
		private static readonly Dictionary<int, ETypZwolnienia> TYP_ZWOLNIENIA_DIC = new()
		{
			{  1, ETypZwolnienia.ZKosztowEgzekucyjnych },
			{  2, ETypZwolnienia.ZOplatStalych },
			{  3, ETypZwolnienia.ZOplatStosunkowych },
			{  4, ETypZwolnienia.ZOplatEgzekucyjnych },
			{  5, ETypZwolnienia.ZWydatkow },

			{ 10, ETypZwolnienia.Procentowe },
			{ 11, ETypZwolnienia.ProcentoweDoKwoty },

			{ 20, ETypZwolnienia.Ulamkowe },
			{ 21, ETypZwolnienia.UlamkoweDoKwoty },

			{ 30, ETypZwolnienia.DoKwoty },

			{ 40, ETypZwolnienia.OgraniczenieZaleglosci},
			{ 41, ETypZwolnienia.OgraniczenieOdsetek},
			{ 42, ETypZwolnienia.OgraniczenieKapitalu}
		};
		// 1 – Pracodawca,
		//2 – Byly pracodawca,
		//3 – Pracodawca 75%,
		//10 – Emerytura, 
		//11 – Emerytura 75%
		//12 – Świadczenie przedemerytalne,
		//13 - Emerytura 50%,
		//20 – Renta,
		//21 – Renta 75%
		private static readonly Dictionary<int, ETypTrzeciodluznika> TYP_TRZECIODLUZNIKA_Z_WYNAGRODZENIA_DIC = new()
		{
			{ 1, ETypTrzeciodluznika.Pracodawca },
			{ 2, ETypTrzeciodluznika.Pracodawca },
			{ 3, ETypTrzeciodluznika.Pracodawca },
			{ 10, ETypTrzeciodluznika.Emerytura },
			{ 11, ETypTrzeciodluznika.Emerytura },
			{ 12, ETypTrzeciodluznika.Emerytura },
			{ 13, ETypTrzeciodluznika.Emerytura },
			{ 20, ETypTrzeciodluznika.Emerytura },
			{ 21, ETypTrzeciodluznika.Emerytura }
		};

		//0 – Wierzytelnosc pieniezna, 
		//1 -	Wynagrodzenie niestalem,
		//2 -	Wewnetrzny zaklad energ elektr,
		//3 -	Wewnetrzny zaklad uslug geodezyjnych,
		//4 – ZAZ,
		//5 - PFRON,
		//6 - Urzad Skarbowy
		private static readonly Dictionary<int, ETypTrzeciodluznika> TYP_TRZECIODLUZNIKA_Z_WIERZYTELNOSCI_DIC = new()
		{
			{ 0, ETypTrzeciodluznika.Wierzytelnosc },
			{ 1, ETypTrzeciodluznika.Wierzytelnosc },
			{ 2, ETypTrzeciodluznika.Wierzytelnosc },
			{ 3, ETypTrzeciodluznika.Wierzytelnosc },
			{ 4, ETypTrzeciodluznika.Wierzytelnosc },
			{ 5, ETypTrzeciodluznika.Wierzytelnosc },
			{ 6, ETypTrzeciodluznika.UrzadSkarbowy }
		};

		/// <summary>
		/// Bank-type codes run from 0 to 4. The reader's fallback NIEZNANY is not in this map,
		/// while the writer's fallback is 0 (BRAK), so a NIEZNANY or null bank type that the helper
		/// cannot find writes as 0.
		/// </summary>
		private static readonly Dictionary<int, ETypBanku> TYP_BANKU_DIC = new()
		{
			{ 0, ETypBanku.BRAK},
			{ 1, ETypBanku.Oddzial},
			{ 2, ETypBanku.BankSpoldzielczy},
			{ 3, ETypBanku.Przedstawicielstwo},
			{ 4, ETypBanku.Skok}
		};


		#endregion

		/// <summary>
		/// Runs once, before the first access to any member of the class, and checks only
		/// TYP_SPRAWY_DIC. If the helper throws here, the type fails to initialize, and every later
		/// call into this class throws TypeInitializationException.
		/// </summary>
		static KSQLCommonEnumConverters()
		{
			CommonEnumConvertersHelper.CheckIfAllValuesHandled(TYP_SPRAWY_DIC);
		}

		#region Typ czynności egzekucyjnego
		/// <summary>
		/// Null and unknown codes both read as Km; for example, 3 gives Kmp, while 0 or null gives
		/// Km. The fallback is passed to the helper and repeated after ?? so that the return type
		/// can be non-nullable.
		/// </summary>
		public static ETypSprawy GetTypSprawy(int? typ)
			=> GetEnumFromDictionary<ETypSprawy>(typ, TYP_SPRAWY_DIC, ETypSprawy.Km) ?? ETypSprawy.Km;
		/// <summary>
		/// Km has the single key 2, so reading and writing agree for it. Kmo has two keys (5 and
		/// 6), so which code it writes depends on the helper's search.
		/// </summary>
		public static int GetTypSprawy(ETypSprawy typ)
			=> GetIntFromDictionary(typ, TYP_SPRAWY_DIC) ?? 2; // 2 - Km, wartość domyślna, czytać value jako domyślna zmienna
		#endregion

		#region Typ dokumentu w postępowaniu egzekucyjnym
		/// <summary>
		/// Null or any code outside 1–5 reads as Inny.
		/// </summary>
		public static ERodzajDokumentu GetRodzajDokumentu(int? typ)
			=> GetEnumFromDictionary<ERodzajDokumentu>(typ, TYP_RODZAJ_DOKUMENTU, ERodzajDokumentu.Inny) ?? ERodzajDokumentu.Inny;
		/// <summary>
		/// The fallback 5 is Inny's own key, so reading and writing agree for documents without a
		/// mapping.
		/// </summary>
		public static int GetRodzajDokumentu(ERodzajDokumentu typ)
			=> GetIntFromDictionary(typ, TYP_RODZAJ_DOKUMENTU) ?? 5; // 5 - Inny, wartość domyślna, czytać value jako domyślna zmienna
		#endregion

		#region Typ egzekucji
		// EGZ FIELDS

		/// <summary>
		/// Skonwertuj sposob egzekucji w ksql sprawa na wartość oczekiwaną w przetwarzaniu
		/// </summary>
		/// <param name="typ">sposob egzekucji w sprawie w ksql</param>
		/// <returns>domyślny NIE_DOTYCZY</returns>
		public static ESposobEgzekucji GetSposobEgzekucjiForSprawa(int? typ)
			=> GetEnumFromDictionary<ESposobEgzekucji>(typ, TYP_SPOSOB_EGZEKUCJI_DIC_FOR_SPRAWA, ESposobEgzekucji.NIE_DOTYCZY) ?? ESposobEgzekucji.NIE_DOTYCZY;
		/// <summary>
		/// Writes 0 when the enum has no entry, including NIE_DOTYCZY itself. Code 0 is not a key
		/// in the case map, so it reads back as NIE_DOTYCZY through the reader's fallback, giving a
		/// round trip.
		/// </summary>
		public static int GetSposobEgzekucjiForSprawa(ESposobEgzekucji typ)
			=> GetIntFromDictionary(typ, TYP_SPOSOB_EGZEKUCJI_DIC_FOR_SPRAWA) ?? 0; // 0 - NIE_DOTYCZY, wartość domyślna, czytać value jako domyślna zmienna


		/// <summary>
		///  Skonwertuj sposob egzekucji kosztu w ksq na wartosć oczekiwaną w aplikacji
		/// </summary>
		/// <param name="typ">sposob egzekucji kosztu w ksql</param>
		/// <returns>domyślny NIE_DOTYCZY</returns>
		public static ESposobEgzekucji GetSposobEgzekucjiForKoszt(int? typ)
			=> GetEnumFromDictionary<ESposobEgzekucji>(typ, TYP_SPOSOB_EGZEKUCJI_DIC_FOR_KOSZT, ESposobEgzekucji.NIE_DOTYCZY) ?? ESposobEgzekucji.NIE_DOTYCZY;

		/// <summary>
		/// Writes 0 for an unmapped method, but in the cost map 0 is a real key for
		/// WplataBezposrednia. A NIE_DOTYCZY cost therefore writes as 0 and reads back as
		/// WplataBezposrednia. Ruchomosc writes 6 here but would be 2 in the case map.
		/// </summary>
		public static int GetSposobEgzekucjiForKoszt(ESposobEgzekucji typ)
			=> GetIntFromDictionary(typ, TYP_SPOSOB_EGZEKUCJI_DIC_FOR_KOSZT) ?? 0; 
		// 0 - WplataBezposrednia, wartość domyślna, czytać value jako domyślna zmienna


		#endregion

		#region Typ kategorii zaspokajania
		public static EKategoriaZaspokajania GetKategoriaZaspokajania(int? typ)
			=> GetEnumFromDictionary<EKategoriaZaspokajania>(typ, TYP_KATEGORIA_ZASPOKAJANIA, EKategoriaZaspokajania.Art19NaleznosciWierzycieli) ?? EKategoriaZaspokajania.Art19NaleznosciWierzycieli;
		/// <summary>
		/// The fallback 9 is the key of Art19NaleznosciWierzycieli, the same entry the reader falls
		/// back to, so both directions agree on unknowns.
		/// </summary>
		public static int GetKategoriaZaspokajania(EKategoriaZaspokajania typ)
			=> GetIntFromDictionary(typ, TYP_KATEGORIA_ZASPOKAJANIA) ?? 9; // 9 - Art19NaleznosciWierzycieli, wartość domyślna, czytać value jako domyślna zmienna
		#endregion

		#region Typ kategorii aktu
		/// <summary>
		/// Code 0, null and any code above 7 all read as Brak.
		/// </summary>
		public static EKategoriaAkt GetKategoriaAkt(int? typ)
			=> GetEnumFromDictionary<EKategoriaAkt>(typ, KATEGORIE_AKT_DIC, EKategoriaAkt.Brak) ?? EKategoriaAkt.Brak;
		/// <summary>
		/// Code 0 is Brak's key, so the fallbacks of both directions agree.
		/// </summary>
		public static int GetKategoriaAkt(EKategoriaAkt typ)
			=> GetIntFromDictionary(typ, KATEGORIE_AKT_DIC) ?? 0; // 0 - Brak, wartość domyślna, czytać value jako domyślna zmienna
		#endregion

		#region Typ odsetek
		/// <summary>
		/// Read-only conversion: null and any unlisted code give NIEWYPELNIONE, the same as code 0.
		/// </summary>
		public static EPodtypOprocentowania GetTypOdsetek(int? typ)
			=> GetEnumFromDictionary<EPodtypOprocentowania>(typ, TYP_ODSETEK_DIC, EPodtypOprocentowania.NIEWYPELNIONE) ?? EPodtypOprocentowania.NIEWYPELNIONE;
		#endregion

		#region Typ rodzaj egzekucji
		/// <summary>
		/// The wrapper's default parameter is null, so no fallback reaches the helper, and ??
		/// default turns a null result into the enum's zero value.
		/// </summary>
		public static ERodzajEgzekucji GetRodzajEgzekucji(int? rodzaj)
			=> GetEnumFromDictionary(rodzaj, RODZAJ_EGZEKUCJI_DIC) ?? default;
		#endregion

		#region Typ tytuł wykonawczy
		/// <summary>
		/// Null or unknown codes read as AktNotarialny, code 1, while the writer below falls back
		/// to 9.
		/// </summary>
		public static ETypTytuluWykonawczego GetTypTytuluWykonawczego(int? typ)
			=> GetEnumFromDictionary<ETypTytuluWykonawczego>(typ, TYPY_TYTULOW_WYKONAWCZYCH_DIC) ?? ETypTytuluWykonawczego.AktNotarialny;
		/// <summary>
		/// Only enum values missing from the map write as 9. An unknown code that was read as
		/// AktNotarialny writes back as 1, because AktNotarialny has its own key.
		/// </summary>
		public static int GetTypTytuluWykonawczego(ETypTytuluWykonawczego typ)
			=> GetIntFromDictionary(typ, TYPY_TYTULOW_WYKONAWCZYCH_DIC) ?? 9; // 9 - Postanowienie, wartość domyślna, czytać value jako domyślna zmienna
		#endregion

		#region STAN SPRAWY
		/// <summary>
		/// No fallback is passed, so null or an unlisted code such as 15 becomes
		/// default(EStanSprawy), the enum's zero value.
		/// </summary>
		public static EStanSprawy GetStanSprawy(int? stan)
			=> GetEnumFromDictionary(stan, STAN_SPRAWY_DIC) ?? default;
		/// <summary>
		/// Adds no fallback, so a null or unmapped state reaches the caller as the helper's
		/// nullable result rather than as a literal code.
		/// </summary>
		public static int? GetStanSprawy(EStanSprawy? stan)
			=> GetIntFromDictionary(stan, STAN_SPRAWY_DIC);
		#endregion

		#region Typ sprawy przekazanej
		/// <summary>
		/// No fallback goes to the helper; a null result becomes PrzekazanaDoInnegoOrganu, whose
		/// code is 3.
		/// </summary>
		public static ETypPrzekazaniaSprawyDO GetTypPrzekazaniaSprawyDo(int? typ)
			=> GetEnumFromDictionary<ETypPrzekazaniaSprawyDO>(typ, TYP_PRZEKAZANIA_SPRAWY_DO_DIC) ?? ETypPrzekazaniaSprawyDO.PrzekazanaDoInnegoOrganu;
		public static int GetTypPrzekazaniaSprawyDo(ETypPrzekazaniaSprawyDO typ)
			=> GetIntFromDictionary(typ, TYP_PRZEKAZANIA_SPRAWY_DO_DIC) ?? 3; // 3 - PrzekazanaDoInnegoOrganu, wartość domyślna, czytać value jako domyślna zmienna
		#endregion

		#region Sposob wszczecia sprawy
		/// <summary>
		/// Null or a code outside 0–4 becomes default(ETypWszczeciaSprawy).
		/// </summary>
		public static ETypWszczeciaSprawy GetTypWszczeciaSprawy(int? typ)
			=> GetEnumFromDictionary(typ, TYP_WSZCZECIA_SPRAWY_DIC) ?? default;
		/// <summary>
		/// Writes 0, the key of PierwszeWszczecie, for unmapped values.
		/// </summary>
		public static int GetTypWszczeciaSprawy(ETypWszczeciaSprawy typ)
			=> GetIntFromDictionary(typ, TYP_WSZCZECIA_SPRAWY_DIC) ?? 0;
		#endregion

		#region Typ kwoty EGZEKWOWANIA
		/// <summary>
		/// Unknown codes, including the absent 14, 16 and 17, read as Inne.
		/// </summary>
		public static ETypKwotyKSQL GetTypKwotyKSQL(int? typ)
			=> GetEnumFromDictionary<ETypKwotyKSQL>(typ, TYP_KWOTY_KSQL_DIC) ?? ETypKwotyKSQL.Inne;
		/// <summary>
		/// Writes through TYP_KWOTY_KSQL_DIC; 20 is Inne's key, so the fallbacks of both directions
		/// agree.
		/// </summary>
		public static int GetTypKwotySql(ETypKwotyKSQL typ)
			=> GetIntFromDictionary(typ, TYP_KWOTY_KSQL_DIC) ?? 20; // 20 - Inne, wartość domyślna, czytać value jako domyślna zmienna
		#endregion

		#region Typ skan
		/// <summary>
		/// Null or a code in the gap between 19 and 101 becomes default(ETypSkanu).
		/// </summary>
		public static ETypSkanu GetTypSkanowanegoDokumentu(int? typ)
			=> GetEnumFromDictionary(typ, TYP_SKANU_KSQL_DIC) ?? default;
		/// <summary>
		/// Writes 0 for an unmapped scan type. Code 0 has no entry, so reading it back gives
		/// default(ETypSkanu).
		/// </summary>
		public static int GetTypSkanowanegoDokumentu(ETypSkanu typ)
			=> GetIntFromDictionary(typ, TYP_SKANU_KSQL_DIC) ?? 0;
		#endregion

		#region Typ historii
		/// <summary>
		/// An unmapped operation writes 1, the code of Insert.
		/// </summary>
		public static int GetHistoriaTypOperacji(EHistoriaTypOperacji typ)
			=> GetIntFromDictionary(typ, HISTORIA_TYP_OPERACJI_DIC) ?? 1;
		/// <summary>
		/// Falls back to Update (code 2), not Insert, so the two directions disagree on unknowns.
		/// </summary>
		public static EHistoriaTypOperacji GetHistoriaTypOperacji(int? typ)
			=> GetEnumFromDictionary(typ, HISTORIA_TYP_OPERACJI_DIC) ?? EHistoriaTypOperacji.Update;
		#endregion

		#region Typ czynnosci
		/// <summary>
		/// An unmapped activity type writes 9, CzynnoscEgzekucyjna's own key.
		/// </summary>
		public static int GetTypCzynnosci(ETypCzynnosci typ)
			=> GetIntFromDictionary(typ, TYP_CZYNNOSCI_DIC) ?? 9; // 9 - CzynnoscEgzekucyjna, wartość domyślna, czytać value jako domyślna zmienna

		/// <summary>
		/// Null or an unlisted code such as 10 reads as CzynnoscEgzekucyjna.
		/// </summary>
		public static ETypCzynnosci GetTypCzynnosci(int? typ)
			=> GetEnumFromDictionary<ETypCzynnosci>(typ, TYP_CZYNNOSCI_DIC) ?? ETypCzynnosci.CzynnoscEgzekucyjna;
		#endregion

		#region Typ zwolnienia
		/// <summary>
		/// Adds no fallback, so the nullable helper result is passed through unchanged.
		/// </summary>
		public static int? GetTypZwolnienia(ETypZwolnienia typ)
			=> GetIntFromDictionary(typ, TYP_ZWOLNIENIA_DIC);
		/// <summary>
		/// Adds no fallback, so callers must handle a null exemption type themselves.
		/// </summary>
		public static ETypZwolnienia? GetTypZwolnienia(int? typ)
			=> GetEnumFromDictionary(typ, TYP_ZWOLNIENIA_DIC);
		#endregion

		#region Typ trzeciodłużnika
		/// <summary>
		/// An unknown code such as 5, or null, reads as NIEZNANY, which has no code of its own.
		/// </summary>
		public static ETypBanku GetTypBanku(int? typ)
			=> GetEnumFromDictionary(typ, TYP_BANKU_DIC, ETypBanku.NIEZNANY) ?? ETypBanku.NIEZNANY;

		/// <summary>
		/// Accepts a nullable type. Null, NIEZNANY and any other value that the helper cannot find
		/// all write as 0, the BRAK code.
		/// </summary>
		public static int GetTypBanku(ETypBanku? typ)
			=> GetIntFromDictionary(typ, TYP_BANKU_DIC) ?? 0; // 0 - BRAK, wartość domyślna, czytać value jako domyślna zmienna

		#endregion
		#region Rodzaj wpłaty
		/// <summary>
		/// Rozkodowuje id Typu Kwoty w KSQLu na wartość enuma
		/// </summary>
		/// <param name="typ">identyfikator typu</param>
		/// <param name="czyZaliczkaSadu">Wartość, która mówi, że w zależności od TYP_KWOTY_KSQL, należy związać wpłatę z zaliczką na sąd, a nie na Komornika.</param>
		/// <returns>domyślny NIEZNANY</returns>
		public static ERodzajWplaty GetRodzajWplaty(ETypKwotyKSQL typ, bool czyZaliczkaSadu = false)
		{
			// The court-advance flag only matters for the three advance-repayment types. For any
			// other type it is ignored; for example, NaleznoscGlowna with czyZaliczkaSadu set to
			// true still maps through the main dictionary.
			bool czyTypZaliczki =
				(
					czyZaliczkaSadu &&
					(
						typ == ETypKwotyKSQL.SplataZaliczkiNaOplateStosunkowa ||
						typ == ETypKwotyKSQL.SplataZaliczkiNaOplatyStale ||
						typ == ETypKwotyKSQL.SplataZaliczkiNaWydatki
					)
				);


			// Starts from the main map. For example, SplataZaliczkiNaWydatki gives
			// SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika here, but
			// SplataZaliczki_Sadu_NaWydatki_PrzezDluznika once the resolver is chosen.
			var slownik = RODZAJ_WPLATY_DIC;
			if (czyTypZaliczki) slownik = RODZAJ_WPLATY_DIC_AMBIGUITY_RESOLVER;// uwzględnij przypadek, że to jest zaliczka na sąd rozkoduj ją w tym kontekście 

			// Uses the enum itself as the lookup key in the enum-keyed map, with NIEZNANY as the
			// fallback for types missing from the chosen map.
			var wynik = CommonEnumConvertersHelper.GetEnumFromDictionary(typ, slownik, ERodzajWplaty.NIEZNANY);

			
			// .Value throws InvalidOperationException if the helper returns null; here a non-null
			// fallback has been passed to it.
			return wynik.Value;
		}

		/// <summary>
		/// The cast uses the enum's own numeric value, not a key of TYP_KWOTY_KSQL_DIC. A raw KSQL
		/// amount code should therefore go through GetTypKwotyKSQL first unless the two numberings
		/// coincide. An int outside the enum's defined values still casts, and the lookup's
		/// NIEZNANY fallback then applies.
		/// </summary>
		public static ERodzajWplaty GetRodzajWplaty(int typ, bool czyZaliczkaSady = false)
			=> GetRodzajWplaty((ETypKwotyKSQL)typ, czyZaliczkaSady);

		public static ETypKwotyKSQL? GetRodzajWplaty(ERodzajWplaty rodzajWplaty)
		{
			// Searches the main map by value with a null default, so a payment kind not found
			// there yields null instead of a fallback. NIEZNANY and
			// SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika each sit under several keys,
			// so the amount type returned for them depends on the helper's search.
			var wynik = CommonEnumConvertersHelper.GetEnumFromDictionary(rodzajWplaty, RODZAJ_WPLATY_DIC, default(ETypKwotyKSQL?));

			// The Sadu advance kinds appear only in the resolver, so this second try is where they
			// are found. A kind found in neither map stays null.
			if (!wynik.HasValue)
				wynik = CommonEnumConvertersHelper.GetEnumFromDictionary(rodzajWplaty, RODZAJ_WPLATY_DIC_AMBIGUITY_RESOLVER, default(ETypKwotyKSQL?));

			return wynik;
		}
		#endregion

		#region Typ trzeciodłużnika
		/// <summary>
		/// Istnieje dwa typy trzeciodłużnika:
		/// Pierwszy ma swoje id jako tablicę ze słownikiem o nazwie: TYP_TRZECIODLUZNIKA_Z_WYNAGRODZENIA_DIC.
		/// Drugi ma swoje id jako tablicę ze słownikiem o nazwie: TYP_TRZECIODLUZNIKA_Z_WIERZYTELNOSCI_DIC.
		/// 
		/// Poniższa metoda używa parmetr extractFromWynagrodzenie by rozpocząć konwersję na odpowiedni słownik.
		/// </summary>
		/// <param name="typ">typTrzeciodłużnika z KSQL</param>
		/// <param name="extractFromWynagrodzenie">identyfikator słownika typ Tablicy</param>
		/// <returns>domyślny - Pracodawca albo Wierzytelność</returns>
		public static ETypTrzeciodluznika GetTypTrzeciodluznika(int typ, bool extractFromWynagrodzenie)
		{
			// True selects the wage and benefit map, where codes 1–3 become Pracodawca and 10–21
			// become Emerytura, with Pracodawca as the fallback; for example, 20 gives Emerytura.
			if (extractFromWynagrodzenie)
				return GetEnumFromDictionary(typ, TYP_TRZECIODLUZNIKA_Z_WYNAGRODZENIA_DIC, ETypTrzeciodluznika.Pracodawca).Value;

			// False selects the claims map, where only 6 gives UrzadSkarbowy and 0–5 or any
			// unknown code give Wierzytelnosc. The same int means different things depending on
			// the flag: 2 is Pracodawca in one map and Wierzytelnosc in the other.
			return GetEnumFromDictionary(typ, TYP_TRZECIODLUZNIKA_Z_WIERZYTELNOSCI_DIC, ETypTrzeciodluznika.Wierzytelnosc).Value;
		}
		#endregion

		#region Rodzaj czynności w adnotacji z rejestru protokołu ZG
		/// <summary>
		/// Konwersja rodzaju czynności adnotacji na odpowiadający z nich drugi opis
		/// </summary>
		/// <param name="rodzaj">wejściowy rodzaj czynności adnotacji</param>
		/// <returns>odpowiadający z nich drugi opis</returns>
		public static string GetRodzajCzynnosciAdnotacji(ERodzajCzynnosciAdnotacji rodzaj)
			=> GetStringFromDictionary(rodzaj, RODZAJ_CZYNNOSCI_ADNOTACJI_DIC);

		#endregion

		#region Status adnotacji rejestr protokołu ZG
		/// <summary>
		/// konwersja ETypADnotacji na int
		/// </summary>
		/// <param name="status">typ rejestru protokołu</param>
		/// <returns>int</returns>
		public static int? GetStatusAdnotacji(EStatusAdnotacji status)
		{
			// Niewyslana is stored under -1, so it comes out of the dictionary as -1 first.
			int? wynik = GetIntFromDictionary(status, STATUS_ADNOTACJI_DIC);

			// Turns that -1 into null, so a not-sent status is written as a missing value. Codes
			// 0–3 pass through unchanged, and an unmapped status stays whatever the helper
			// returned.
			if (wynik == -1)
				wynik = null;

			return wynik;
		}

		public static EStatusAdnotacji GetStatusAdnotacji(int? status)
		{
			// Null reads as Niewyslana, mirroring the writer above. A mapped code gives its
			// status, so -1 also reads as Niewyslana, and any other code, for example 7, becomes
			// NIEZNANY.
			return status is null
				? EStatusAdnotacji.Niewyslana
				: (EStatusAdnotacji?)GetEnumFromDictionary(status, STATUS_ADNOTACJI_DIC) ?? EStatusAdnotacji.NIEZNANY;
		}
		#endregion
		#region Typ ustawy - wielkość odsetek
		public static EUstawa GetUstawa(int ustawa)
		{
			// No fallback is passed, so a code without an entry, such as 0, 8 or a negative
			// number, yields no value.
			var wynik = GetEnumFromDictionary(ustawa, USTAWA_DIC);

			// Unlike most readers here, an unknown act code is an error rather than a default, so
			// callers must be ready for ArgumentException.
			if (!wynik.HasValue) throw new ArgumentException("Podana Ustawa nie istnieje!");

			return wynik.Value;
		}

		public static int GetUstawa(EUstawa ustawa)
		{
			// Does not use USTAWA_DIC. TAKSA gives 1, UKK gives 7, and every other value, UOKSIE
			// included, gives 6, the last of the UOKSIE codes.
			var wynik = ustawa == EUstawa.TAKSA ? 1 : ustawa == EUstawa.UKK ? 7 : 6;

			return wynik;
		}


		public static EUstawa GetUstawa(DateTime dataWplywu)
		{
			// An intake date at or after the cutoff's midnight gives UOKSIE, and an earlier one
			// gives TAKSA. The time of day in dataWplywu is kept, so any moment on the cutoff day
			// itself already counts as UOKSIE.
			return dataWplywu >= new DateTime(2019, 1, 1).Date ? EUstawa.UOKSIE : EUstawa.TAKSA;
		}
		#endregion

		#region Wersja generyczna problemu INT

		/// <summary>
		/// Uproszczony wzorzec posrednika do odwoływania się do istniejącego rozwiązania
		/// </summary>
		private static T? GetEnumFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = default) where T : struct, Enum
		{
			// Forwards to the shared helper unchanged. defaultValue defaults to null, so readers
			// that need a non-null result also add ?? after the call.
			return CommonEnumConvertersHelper.GetEnumFromDictionary(input, dictionary, defaultValue);
		}

		/// <summary>
		/// Uproszczony wzorzec posrednika do odwoływania się do istniejącego rozwiązania
		/// </summary>
		private static T? GetStructFromDictionary<T>(int? input, Dictionary<int, T> dictionary, T? defaultValue = default)
			where T : struct
		{
			return CommonEnumConvertersHelper.GetStructFromDictionary(input, dictionary, defaultValue);
		}

		/// <summary>
		/// Uproszczony wzorzec posrednika do odwoływania się do istniejącego rozwiązania
		/// </summary>
		private static int? GetIntFromDictionary<T>(T? input, Dictionary<int, T> dictionary) where T : struct, Enum
		{
			// Forwards a nullable enum to the helper; when this returns null, the literal after ??
			// at each call site fills in.
			return CommonEnumConvertersHelper.GetIntFromDictionary(input, dictionary);
		}

		private static string GetStringFromDictionary<T>(T? input, Dictionary<T, string> dictionary) where T : struct, Enum
		{
			// Forwards the annotation activity to the shared helper and returns its text as is,
			// with no fallback text added here.
			return CommonEnumConvertersHelper.GetStringFromDictionary(input, dictionary);
		}

		#endregion Wersja generyczna problemu INT

	}
}
