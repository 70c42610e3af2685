/*
 * Accrues simple daily interest on claims over a date range and adds it to each claim's Odsetki.
 * Processing chooses the claims: a single given claim, the context's interest-bearing claims, or,
 * in KMP mode, the interest-bearing KMP instalments. For each matching interest entry it asks
 * GetMnoznik for a multiplier and FindeOprocentowanie for a percentage rate read from
 * context.Oprocentowanie. Interest is amount × rate/100 / 365 × days × multiplier, and the daily
 * amount is also stored. The context is only read during the calculation, apart from
 * context.DalszeOdsetkiDzienne, which the non-KMP path writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;

internal class KSQLOdsetkiProcessor : IKSQLOdsetkiProcessor
{
    public void Processing(
        KSQLSwiadczeniaContext context, DateTime dataStart, DateTime dataEnd, bool sprawaKmp = false,
        KSQLRoszczenia? roszczeniePojedyncze = null)
    {
        // TimeSpan.Days keeps whole days only, so 30 days and 20 hours gives 30. The same count is
        // applied to every matching entry.
        var przedzial = dataEnd.Subtract(dataStart).Days;
        var mnoznikOprocentowania = 0.0m;

        var roszczenia = new List<KSQLRoszczenia>();
        if (roszczeniePojedyncze != null)
        {
            roszczenia.Add(roszczeniePojedyncze);
        }
        else
        {
            // Claims with no interest entries or a non-positive amount are left out, so the loops
            // below never work on a zero base.
            roszczenia = context.Roszczenia
                                .Where(x => x.IsOprocentowane && x.OprocentowanieOdsetek.Length > 0 &&
                                            x.Kwota > 0.0m).ToList();
        }

        if (sprawaKmp)
        {
            // KMP instalments accrue only when they are interest-bearing, have a positive amount
            // and fall due before dataEnd.
            var roszczeniaKmp = context.RoszczeniaKmp.Where(x => x.IsOprocentowane && x.TerminPlatnosciRaty < dataEnd && x.Kwota > 0.0m).ToList();
            
            if (roszczeniaKmp.Count != 0)
            {
                // At most 50 instalments run at once. Each iteration writes only its own
                // instalment's Odsetki and DalszeOdsetkiDzienne and only reads the context.
                var s = Parallel.ForEach(roszczeniaKmp, new ParallelOptions { MaxDegreeOfParallelism = 50 }, roszczenieKmp =>
                {
                    foreach (var odsetki in roszczenieKmp.OprocentowanieOdsetek)
                    {
                        // Here an entry applies only if it covers the whole range. It must start
                        // no later than one day after dataStart, and be open-ended or last at
                        // least until dataEnd.
                        if (odsetki.DataPoczatkowa.AddDays(-1) <= dataStart && (odsetki.DataKoncowa == null || odsetki.DataKoncowa >= dataEnd))
                        {
                            var mnoznikRoszczenia = GetMnoznik(dataStart, roszczenieKmp);

                            var oprocentowanie = FindeOprocentowanie(
                                context, roszczenieKmp, dataStart, odsetki, mnoznikRoszczenia) / 100;


                            // Worked example: a Kwota of 10000 at a returned rate of 7 gives 700 a
                            // year, about 1.9178 a day. Over 30 days with multiplier 1 that adds
                            // about 57.53.
                            var odsetkiRoczne = roszczenieKmp.Kwota * oprocentowanie; // wszystkie odsetki danego roszczenia
                            var dalsze = odsetkiRoczne / 365;
                            roszczenieKmp.Odsetki += dalsze * przedzial * mnoznikRoszczenia;
                            // Stored on the instalment itself, so each instalment keeps its own
                            // daily amount; when several entries match, the last one wins.
                            roszczenieKmp.DalszeOdsetkiDzienne = dalsze * mnoznikRoszczenia;
                        }
                    }
                });
            }
        }
        else
        {
            if (roszczenia.Count != 0)
            {
                foreach (var roszczenie in roszczenia)
                {
                    foreach (var odsetki in roszczenie.OprocentowanieOdsetek)
                    {
                        // Unlike the KMP check, any entry that overlaps the range counts here: it
                        // starts before dataEnd and is open-ended or ends on or after dataStart.
                        if (odsetki.DataPoczatkowa < dataEnd && (odsetki.DataKoncowa == null || odsetki.DataKoncowa >= dataStart))
                        {
                            mnoznikOprocentowania = GetMnoznik(dataStart, roszczenie);

                            var oprocentowanie = FindeOprocentowanie(
                                context, roszczenie, dataStart, odsetki, mnoznikOprocentowania) / 100;


                            var odsetkiRoczne = roszczenie.Kwota * oprocentowanie; // wszystkie odsetki danego roszczenia
                            var dalsze = odsetkiRoczne / 365;

                            roszczenie.Odsetki += (dalsze * przedzial) * mnoznikOprocentowania;
                            // Written to the shared context, so after the loops it holds the value
                            // from the last matching entry of the last claim.
                            context.DalszeOdsetkiDzienne = dalsze * mnoznikOprocentowania;
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Takes the factor from the StopaProcentowa of the claim's latest entry starting on or before
    /// dataStart. It falls back to 1 when there is no such entry, when the last such entry in list
    /// order has TypOdsetek 3, or when the rate is null or zero, so the result is never zero.
    /// </summary>
    private decimal GetMnoznik(DateTime dataStart, KSQLRoszczenia roszczenie)
    {
        // LastOrDefault picks by list order, whereas the lookup below sorts by DataPoczatkowa
        // explicitly.
        var oprocentowaniedoMnoznika = roszczenie.OprocentowanieOdsetek.Where(x => x.DataPoczatkowa <= dataStart).LastOrDefault();
        var jestOprocentowaneUmowne = false;
        var oprocentowanieUmowneMnoznik = 0.0m;
        var mnoznik = 0.0m;
        
        if (oprocentowaniedoMnoznika == null)
        {
            mnoznik = 1.0m;
        }
        else
        {
            if (oprocentowaniedoMnoznika.TypOdsetek == 3)
            {
                jestOprocentowaneUmowne = true;
            }
            
            if (jestOprocentowaneUmowne)
            {
                oprocentowanieUmowneMnoznik = 1.0m;
            }
            else
            {
                var odsetkiMnoznik = roszczenie.OprocentowanieOdsetek
                    .Where(x => x.DataPoczatkowa <= dataStart)
                    .OrderByDescending(x => x.DataPoczatkowa)
                    .FirstOrDefault();
                if (odsetkiMnoznik != null)
                {
                    oprocentowanieUmowneMnoznik = odsetkiMnoznik?.StopaProcentowa ?? 1.0m;
                }
            }
            // Example: a StopaProcentowa of 2 gives a multiplier of 2, and a stored 0 becomes 1.
            if (oprocentowanieUmowneMnoznik == decimal.Zero)
            {
                mnoznik = 1.0m;
            }
            else
            {
                mnoznik = oprocentowanieUmowneMnoznik;
            }
        }

        return mnoznik;
    }


    /// <summary>
    /// Returns the percentage that Processing divides by 100. The base rate is the contractual
    /// StopaProcentowa when the type converts to Umowne, and otherwise the latest table rate of the
    /// entry's own kind. A cap rate is then read for the kind chosen by the Maksymalne fields.
    /// </summary>
    private decimal FindeOprocentowanie(KSQLSwiadczeniaContext context, KSQLRoszczenia roszczenie,
                                        DateTime dataStart, KSQLOdsetki odsetki, decimal mnoznik)
    {
        var oprocentowanieListaBezDaty = new List<KSQLOprocentowanie>();
        var typOdsetek = 0;

        oprocentowanieListaBezDaty =
            context.Oprocentowanie.Where(x => x.RodzajOprocentowania == odsetki.TypOdsetek)
                   .ToList();

        var oprocentowanieUmowne = 0.0m;
        var oprocentowaniePoleWlasne = 0.0m;
        var oprocentowanieUstaw = 0.0m;
        var maksymalneOprocentowanie = 0.0m;
        // Maps the entry's TypOdsetek ident to its Numer before converting. An ident with no match
        // passes Numer's default value to the converter.
        var opr = KSQLCommonEnumConverters.GetTypOdsetek(context.InputData.TypyOdsetek.Where(x=> x.Ident == odsetki.TypOdsetek).Select(x=> x.Numer).FirstOrDefault());
        if (opr == EPodtypOprocentowania.Umowne) // umowne
        {
            // Yields 0 when the claim has no dated contractual rate on or before dataStart.
            oprocentowanieUmowne = roszczenie.OprocentowanieOdsetek.Where(x => x.StopaProcentowa.HasValue && x.DataPoczatkowa <= dataStart).OrderByDescending(x=> x.DataPoczatkowa).Select(x => x.StopaProcentowa.Value)
                .FirstOrDefault();
        }
        else
        {
            oprocentowanieUmowne = oprocentowanieListaBezDaty.Where(x=> x.DataOd <= dataStart)?.OrderByDescending(x=> x.DataOd).FirstOrDefault()?.Procent ?? 0.0m;
        }

        if (odsetki is { MaksymalneZaOpoznienie: not null and not 0 })
        {
            // MaksymalneZaOpoznienie takes precedence over Maksymalne. If no type has Numer 8, the
            // ident defaults to 0.
            typOdsetek = context.InputData.TypyOdsetek.Where(x => x.Numer == 8).Select(x => x.Ident)
                .FirstOrDefault();
        }
        else if (odsetki is { Maksymalne: not null and not 0 })
        {
            typOdsetek = context.InputData.TypyOdsetek.Where(x => x.Numer == 7).Select(x => x.Ident)
                .FirstOrDefault();
        }
        else
        {
            typOdsetek = odsetki.TypOdsetek;
        }
        
        oprocentowanieListaBezDaty.Clear();
        
        oprocentowanieListaBezDaty =
            context.Oprocentowanie.Where(x => x.RodzajOprocentowania == typOdsetek)
                   .ToList();
        
        if (context.InputData.TypSprawy == ETypSprawy.Kmp)
        {
            // KMP cases return the earliest-starting table rate still in force after dataStart.
            // They ignore both the base rate and the multiplier.
            maksymalneOprocentowanie = oprocentowanieListaBezDaty.Where(x => x.DataDo > dataStart)
                                                                 .OrderBy(x => x.DataOd)
                                                                 .FirstOrDefault()?.Procent ?? 0.0m;
        }
        else
        {
            oprocentowaniePoleWlasne = oprocentowanieListaBezDaty.Where(x => x.DataOd <= dataStart && x.DataDo >= dataStart)
                                                                 .OrderByDescending(x => x.DataOd)
                                                                 .FirstOrDefault()?.Procent ?? 0.0m;
        
            // The cap is compared with the contractual rate scaled by the multiplier. When the cap
            // wins, it is divided by that multiplier, because Processing multiplies the result by
            // it again.
            if (odsetki is { MaksymalneZaOpoznienie: > 0 } or { Maksymalne: > 0 })
            {
                oprocentowanieUstaw = oprocentowanieUmowne * mnoznik;
                maksymalneOprocentowanie = mnoznik;
            }
            else
            {
                oprocentowanieUstaw = oprocentowanieUmowne;
                maksymalneOprocentowanie = 1.0m;
            }

            // Example: a base of 10, multiplier 2 and cap 14 gives 20, which is above 14, so 14/2
            // = 7 is returned and Processing's ×2 restores 14%. A base of 6 gives 12, which is
            // within 14, so 6 is returned and the effective rate is 12%. A zero cap keeps the
            // base. The divisor is 1 or the multiplier, which GetMnoznik never makes zero.
            if (oprocentowanieUstaw <= oprocentowaniePoleWlasne || oprocentowaniePoleWlasne == 0.0m)
            {
                maksymalneOprocentowanie = oprocentowanieUmowne;
            }
            else
            {
                maksymalneOprocentowanie = oprocentowaniePoleWlasne / maksymalneOprocentowanie;
            }
        }

        return maksymalneOprocentowanie;
    }
}
