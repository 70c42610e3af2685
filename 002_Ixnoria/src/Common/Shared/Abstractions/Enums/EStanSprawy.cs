/*
 * Lists case states with explicit, contiguous values 0 to 35. Each state has Description display
 * text and a SposobZakonczenia attribute that names the ESposobZakonczeniaSprawy outcome it
 * belongs to. The outcomes group the states by value: 0 to 15 are Czynna, 16 is Zawieszona, 17 is
 * Zakonczona_calkowicie_skuteczna, and 18 to 35 are Umorzona outcomes. No state names
 * PobranieWszystkichRachunkow, so deriving an outcome from any state never gives 7.
 * EStanSprawyKSQL, below, is a separate numbering with gaps and out-of-order values; nothing here
 * converts between it and EStanSprawy.
 */
using System.ComponentModel;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
	public enum EStanSprawy
	{
		// czynne
		[Description("Nie zamknięta (AKA zalożona)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Nie_zamknieta_AKA_zalozona = 0,
		/// <summary>
		/// This state has value 1. Like every state up to Polaczona (15), its attribute gives
		/// Czynna, so these sixteen states are told apart only by their own value, never by their
		/// outcome.
		/// </summary>
		[Description("Przedstanowczo (AKA przedstanowcza)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Przedstanowczo_AKA_przedstanowcza = 1,
		[Description("Wezwano o opłatę stosunkową lub stałą")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Wezwano_o_oplate_stosunkowa_lub_stala = 2,
		[Description("Wezwano o zaliczkę na wydatki")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Wezwano_o_zaliczke_na_wydatki = 3,
		[Description("Przyjęto zaliczkę na opłatę")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Przyjeto_zaliczke_na_oplate = 4,
		[Description("Przyjęto zaliczkę na wydatki")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Przyjeto_zaliczke_na_wydatki = 5,
		[Description("Sprawa z zajęciami")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Sprawa_z_zajeciami = 6,
		[Description("Sprawa ze skutecznymi zajęciami")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Sprawa_ze_skutecznymi_zajeciami = 7,
		[Description("Sprawa z wpłatami")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Sprawa_z_wplatami = 8,
		[Description("Sprawa przed wysłuchaniem")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Sprawa_przed_wysluchaniem = 9,
		[Description("Akta w sądzie")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Akta_w_sadzie = 10,
		[Description("Odpis skargi")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Odpis_skargi = 11,
		[Description("Akta przekazane policja")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Akta_przekazane_policja = 12,
		[Description("Akta przekazane prokurator")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Akta_przekazane_prokurator = 13,
		[Description("Akta oczekujące")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Akta_oczekujace = 14,
		[Description("Połączona")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Czynna)]
		Polaczona = 15,

		/// <summary>
		/// This is the only state with outcome Zawieszona, at value 16. Because it sits directly
		/// after the Czynna block, a test of value below 16 selects exactly the Czynna states.
		/// </summary>
		[Description("Zawieszona")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Zawieszona)]
		Zawieszona = 16,

		// zakonczone po całości
		[Description("<poprzez ściągnięcie egzekucji> (AKA zalatwiona (wyegzekwowana)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Zakonczona_calkowicie_skuteczna)]
		Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana = 17,

		/// <summary>
		/// Value 18 is the only state with outcome Umorzona_zwrot_wniosku; 17, just above it, is
		/// likewise the only Zakonczona_calkowicie_skuteczna state.
		/// </summary>
		[Description("Zwrot wniosku (AKA umorzona zwrot wniosku)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_zwrot_wniosku)]
		Zwrot_wniosku_AKA_umorzona_zwrot_wniosku = 18,
		[Description("Odmowa wszczęcia post egz (AKA umorzona odmowa wszczęcia)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Odmowa_wszczecia_post_egz_AKA_umorzona_odmowa_wszczecia = 19,
		/// <summary>
		/// Value 20 is the only state mapped to Umorzona_czesciowo_bezskuteczna. Its neighbours, 19
		/// and 21 to 32, map to Umorzona_calkowicie_bezskuteczna, so that outcome's states do not
		/// form one contiguous range.
		/// </summary>
		[Description("Umorzona częściowo skuteczna")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_czesciowo_bezskuteczna)]
		Umorzona_czesciowo_skuteczna = 20,
		[Description("Bezskuteczna egzekucja (AKA umorzona bezskuteczna)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna = 21,
		[Description("Inne (AKA zalatwiona w inny sposób)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Inne_AKA_zalatwiona_w_inny_sposob = 22,
		[Description("Umorzenie z mocy prawa (AKA umorzona z mocy prawa)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzenie_z_mocy_prawa_AKA_umorzona_z_mocy_prawa = 23,
		[Description("Umorzenie na wniosek wierzyciela (AKA umorzona z wniosku wierzyciela)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzenie_na_wniosek_wierzyciela_AKA_umorzona_z_wniosku_wierzyciela = 24,
		[Description("Umorzenie na wniosek sądu (AKA umorzona z postanowienia sądu)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzenie_na_wniosek_sadu_AKA_umorzona_z_postanowienia_sadu = 25,
		[Description("Na podst. prawa upadłościowego (AKA umorzona ogłoszenie upadłości)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Na_podst_prawa_upadlosciowego_AKA_umorzona_ogloszenie_upadlosci = 26,
		[Description("Bezskuteczna egz z wpisem KRS")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Bezskuteczna_egz_z_wpisem_KRS = 27,
		[Description("Umorzenie z urzędu")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzenie_z_urzedu = 28,
		[Description("Umorzenie na wniosek dłużnika")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzenie_na_wniosek_dluznika = 29,
		[Description("Umorzona z innych przyczyn")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzona_z_innych_przyczyn = 30,
		[Description("Umorzona wskutek niecelowego wszczęcia")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzona_niecelowe_wszczecie = 31,
		/// <summary>
		/// Value 32 ends the Umorzona_calkowicie_bezskuteczna run that starts at 21.
		/// </summary>
		[Description("Umorzona wskutek uznania osoby za niebędącynależności od dłużnika")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_calkowicie_bezskuteczna)]
		Umorzona_osoba_niebedaca_dluznikiem = 32,

		/// <summary>
		/// Values 33 to 35 all map to Umorzona_przekazana_do_innego_organu. A state added after 35
		/// has no outcome unless it is given its own SposobZakonczenia attribute.
		/// </summary>
		[Description("Przekazanie innemu komornikowi (AKA zalatwiona przekazana do komornika)")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_przekazana_do_innego_organu)]
		Przekazanie_innemu_komornikowi_AKA_zalatwiona_przekazana_do_komornika = 33,
		[Description("Zbieg egzekucji")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_przekazana_do_innego_organu)]
		Zbieg_egzekucji = 34,
		[Description("Zalatwiona przekazana administracji")]
		[SposobZakonczenia(ESposobZakonczeniaSprawy.Umorzona_przekazana_do_innego_organu)]
		Zalatwiona_przekazana_administracji = 35,
	}

	/// <summary>
	/// This is a separate numbering marked Obsolete with a message. Its values mostly step by 10
	/// from 10 to 400, with 25 and 35 between the tens and BlednyStatus at -1. No member has value
	/// 0, so an unset field of this type matches no member.
	/// </summary>
	[Obsolete("Do wyrzucenia")]
	public enum EStanSprawyKSQL
	{
		/// <summary>
		/// BlednyStatus is the only member with a Description, so code that reads that attribute
		/// finds text for -1 alone.
		/// </summary>
		[Description("Błędny status")]
		BlednyStatus = -1,
		Zalozona = 10,
		WezwanoOOplateStosunkowaLubStala = 20,
		WezwanoOZaliczkeNaWydatki = 25,
		PrzyjetoZaliczkeNaOplate = 30,
		PrzyjetoZaliczkeNawydatki = 35,
		SprawaZZajeciami = 40,
		SprawaZeSkutecznymiZajeciami = 50,
		SprawaZWplatami = 60,
		SprawaZawieszona = 100,
		/// <summary>
		/// Values 200 to 360 all name Umorzona states; 100 stands alone as SprawaZawieszona, and
		/// 400 follows after a gap.
		/// </summary>
		SprawaUmorzonaWskutekZaplaty = 200,
		SprawaUmorzonaZwrotWniosku = 210,
		SprawaUmorzonaCzesiowoSkuteczna = 220,
		SprawaUmorzonaInnySposob = 230,
		SprawaUmorzonaPoprzezPolaczenia = 240,
		SprawaUmorzonaBezskutecznie = 250,
		SprawaUmorzonaPrzekazanieDoKomornika = 260,
		SprawaUmorzonaZMocyPrawa = 270,
		SprawaUmorzonaZWnioskuWierzyciela = 280,
		SprawaUmorzonaZPostanowieniaSadu = 290,
		SprawaUmorzonaPrzedstanowczo = 300,
		SprawaUmorzonaPrzekazanaAdministracji = 310,
		SprawaUmorzonaOgloszenieUpadlosci = 320,
		SprawaUmorzonaZInnychPrzyczyn = 330,
		UmorzonaNieceloweWszczecie = 340,
		UmorzonaOsobaNiebedacaDluznikiem = 350,
		UmorzonaOdmowaWszczecia = 360,
		OdmowaWszczeciaPostepowania = 400,
		/// <summary>
		/// These two are declared last but valued 295 and 296, between 290 and 300, so declaration
		/// order differs from numeric order; listings should sort by value.
		/// </summary>
		SprawaUmorzonaNaWniosekDluznika = 295,
		SprawaUmorzonaZUrzedu = 296,
	};
}
