/*
 * Holds the amounts to enforce in a case as of one Data. Most amounts come in N, Pz and S
 * variants, with interest, installment, secured-amount, proportional-base and prepayment values
 * beside them. Read-only lists carry cash-book records, claims, negative balances and payment
 * units, while scalar amounts are settable. The outer interface adds Recalculate, which produces a
 * snapshot of the same shape for another date, and a hook that injects the date-to-snapshot
 * function.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

/// <summary>
/// Not every amount has all three variants. Naleznosc_Nfal, Naleznosc_UWW and Naleznosci_ZUS lack
/// an S member, and Naleznosc_Glowna_Grzywna has only N. Check which suffixes exist before looping
/// over variants.
/// </summary>
public interface ISwiadczenieDoWyegzekwowaniaSingleDate : ISprawaRelated
{
	decimal Dalsze_Odsetki_Dzienne { get; set; }

	DateTime Data { get; set; }
	decimal Naleznosc_Glowna_Grzywna_N { get; set; }
	decimal Grzywna_Pz { get; set; }
	decimal Grzywna_S { get; set; }
	int Ilosc_Rat { get; set; }
	decimal Inne_Koszty_Sadowe_N { get; set; }
	decimal Inne_Koszty_Sadowe_Pz { get; set; }
	decimal Inne_Koszty_Sadowe_S { get; set; }
	/// <summary>
	/// A plain settable flag; this contract does not tie any other member to it.
	/// </summary>
	bool IsFullDataMode { get; set; }
	decimal Kara_Pieniezna_N { get; set; }
	decimal Kara_Pieniezna_Pz { get; set; }
	decimal Kara_Pieniezna_S { get; set; }
	decimal Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N { get; set; }
	decimal Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz { get; set; }
	decimal Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S { get; set; }
	decimal Koszty_Klauzuli_N { get; set; }
	decimal Koszty_Klauzuli_Pz { get; set; }
	decimal Koszty_Klauzuli_S { get; set; }
	decimal Koszty_Poprzedniej_Egzekucji_N { get; set; }
	decimal Koszty_Poprzedniej_Egzekucji_Pz { get; set; }
	decimal Koszty_Poprzedniej_Egzekucji_S { get; set; }
	decimal Koszty_Procesu_N { get; set; }
	decimal Koszty_Procesu_Pz { get; set; }
	decimal Koszty_Procesu_S { get; set; }
	decimal Koszty_Sadowe_N { get; set; }
	decimal Koszty_Sadowe_Pz { get; set; }
	decimal Koszty_Sadowe_S { get; set; }
	bool KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej { get; set; }
	/// <summary>
	/// Cash-book entries are exposed read-only, so callers cannot add or remove items through this
	/// interface.
	/// </summary>
	IReadOnlyList<IKspRecord> KspRecords { get; }
	decimal Kwota_Odsetek_N { get; set; }
	decimal Kwota_Odsetek_Pz { get; set; }
	decimal Kwota_Odsetek_S { get; set; }
	decimal Kwota_Raty_Biezacej { get; set; }
	DateTime Data_Platosci_Raty { get; set; }
	decimal Kwota_Zabezpieczona_N { get; set; }
	/// <summary>
	/// The suffix here is PZ in capitals, unlike the Pz used elsewhere, so name-based lookups must
	/// match it exactly.
	/// </summary>
	decimal Kwota_Zabezpieczona_PZ { get; set; }
	decimal Kwota_Zabezpieczona_S { get; set; }
	IReadOnlyList<IRoszczenieWithOdsetki> ListaRoszczen_Pz { get; }
	IReadOnlyList<IRoszczenieWithOdsetki> ListaRoszczenDoKartyRozliczeniowej { get; }
	decimal Naleznosc_Alimenty_N { get; set; }
	decimal Naleznosc_Alimenty_Pz { get; set; }
	decimal Naleznosc_Alimenty_S { get; set; }
	decimal Naleznosc_Glowna_N { get; set; }
	decimal Naleznosc_Glowna_Pz { get; set; }
	decimal Naleznosc_Glowna_S { get; set; }
	decimal Naleznosc_Nfal_N { get; set; }
	decimal Naleznosc_Nfal_Pz { get; set; }
	decimal Naleznosc_UWW_N { get; set; }
	decimal Naleznosc_UWW_Pz { get; set; }
	decimal NaleznoscGlowna { get; set; }
	decimal Naleznosci_ZUS_N { get; set; }
	decimal Naleznosci_ZUS_Pz { get; set; }
	decimal Odsetki_Alimenty_N { get; set; }
	decimal Odsetki_Alimenty_Pz { get; set; }
	decimal Odsetki_Alimenty_S { get; set; }
	decimal Odsetki_Nfal_N { get; set; }
	decimal Odsetki_Nfal_Pz { get; set; }
	decimal Odsetki_Nfal_S { get; set; }
	decimal Odsetki_Za_Dzien_Alimenty { get; set; }
	decimal Odsetki_Za_Dzien_Nfal { get; set; }
	decimal OdsetkiZalegle_N { get; set; }
	decimal OdsetkiZalegle_Pz { get; set; }
	decimal OdsetkiZalegle_S { get; set; }
	decimal Oplaty_Koszty_Postepowania_N { get; set; }
	decimal Oplaty_Koszty_Postepowania_Pz { get; set; }
	decimal Oplaty_Koszty_Postepowania_S { get; set; }
	decimal Regres_N { get; set; }
	decimal Regres_Pz { get; set; }
	decimal Regres_S { get; set; }
	IReadOnlyList<IUjemneSaldo> UjemneSaldo { get; }

	decimal Wartosc_Egzekwowanego_Swiadczenia { get; set; }
	decimal Wartosc_swiadczenia_N_aka_Stan_sprawy { get; set; }
	decimal Wartosc_swiadczenia_S { get; set; }
	decimal Wartosc_swiadczenia_Pz { get; set; }
	/// <summary>
	/// The UKK bases cover only n and pz, while the UOKSIE bases cover n, pz and s.
	/// </summary>
	decimal UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n { get; set; }
	decimal UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz { get; set; }
	decimal UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz { get; set; }
	decimal UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n { get; set; }
	decimal UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_s { get; set; }


	/// <summary>
	/// The two prepayment figures sit apart from the N, Pz and S groups and have no variants.
	/// </summary>
	decimal Splata_Zaliczki_Na_Oplaty_Stale { get; set; }
	decimal Splata_Zaliczki_Na_Wydatki { get; set; }
	IReadOnlyList<IWplataUnit> WplataUnits { get; }

	decimal Wyprawka_N { get; set; }
	decimal Wyprawka_Pz { get; set; }
	decimal Wyprawka_S { get; set; }

	decimal Zasadzone_Koszty_Adwokackie_N { get; set; }
	decimal Zasadzone_Koszty_Adwokackie_Pz { get; set; }
	decimal Zasadzone_Koszty_Adwokackie_S { get; set; }

	bool HasWlatyBezposrednie { get; set; }

	decimal GetEgzekucjaCzesciowoSkutecznaKwota();

	IWplataUnit[] GetEgzekucjaCzesciowoSkutecznaSplaty();
}

public interface ISwiadczenieDoWyegzekwowania : ISwiadczenieDoWyegzekwowaniaSingleDate, ISprawaRelated
{
	/// <summary>
	/// Returns a single-date snapshot rather than changing this object, so the current values stay
	/// as they are.
	/// </summary>
	ISwiadczenieDoWyegzekwowaniaSingleDate Recalculate(DateTime date);
	/// <summary>
	/// The delegate has the exact shape of Recalculate, a DateTime in and a snapshot out. What
	/// Recalculate does with it, or without it, is left to implementations.
	/// </summary>
	void InjectRecalculatingMechanism(Func<DateTime, ISwiadczenieDoWyegzekwowaniaSingleDate> mechanism);
}
