/*
 * Turns ledger entries booked up to the working date into a list of KSQLZaliczki records and,
 * alongside each one, appends a matching WplataUnit to the caller's wplataUnits list. Entries with
 * a positive ZaliczkaNaOplatyStale or ZaliczkaNaWydatki each yield their own record. Related
 * KSQLNaleznoscKsp rows of three repayment kinds yield records too, but only for entries that have
 * a payer of Typ 1. For every WplataUnit, CzyWierzycielSad chooses between the Sad and plain
 * ERodzajWplaty variants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;

/// <summary>
/// Holds no fields, so repeated calls share state only through the wplataUnits list the caller
/// passes in.
/// </summary>
internal class KSQLZaliczkiProcessor : IKSQLZaliczkiProcessor, ILoggable
{
    /// <summary>
    /// Returns a new list, but adds to wplataUnits in place, so the caller sees those additions
    /// after the call returns.
    /// </summary>
    public List<KSQLZaliczki> Processing(
        KSQLKsiegaPieniezna[] ksp,
        KSQLNaleznoscKsp[] kspNaleznosci,
        DateTime datapracy,
        KSQLUczestnik[] wierzyciel,
        KSQLKspWplacajacy[] kspWplacajacy,
        List<WplataUnit> wplataUnits)
    {
        var result = new List<KSQLZaliczki>();

        // Only entries with DataKsiegowania on or before datapracy and a non-null Id_Czynnosci
        // take part. The joins that follow build on this filter, and Distinct keeps an entry with
        // several Typ 1 payers from duplicating its KSQLNaleznoscKsp rows.
        var kspppien = ksp.Where(x => x.DataKsiegowania <= datapracy && x.Id_Czynnosci != null);
        this.Log(kspppien.Count().ToString());



        //Wyszukanie wplat wplacajacych

        var pienWplacajacy = kspppien
    .Join(kspWplacajacy, w => w.Ident, wp => wp.IdKsp, (kspppien, kspwpl) => new { kspppien, kspwpl })
    .Where(a => a.kspwpl.Typ == 1)
    .Select(a => a.kspppien)
    .Distinct();

        //Wyszukanie wpłat należności
        var kspNaleznosciWplata = kspNaleznosci
            .Join(pienWplacajacy, a => a.IdKsp, b => b.Ident, (kspNa, kspp) => new { kspNa, kspp })
            .Where(a => a.kspNa.TypKwoty == (int)ETypKwotyKSQL.SplataZaliczkiNaOplatyStale || a.kspNa.TypKwoty == (int)ETypKwotyKSQL.SplataZaliczkiNaWydatki || a.kspNa.TypKwoty == (int)ETypKwotyKSQL.SplataPodatkuVAT)
            .Select(a => a.kspNa);

        // This flag is shared across iterations and recomputed before every use, so no value
        // carries over between items.
        var wierzycielSad = false;


        foreach (var item in kspppien)
        {
            this.Log($"Przetwarzanie ksp: {item.Ident}");

            //Wyszukiwanie zaliczek na opłaty stałe
            if (item.ZaliczkaNaOplatyStale > 0)
            {
                this.Log($"Zaliczka na opłaty stałe: {item.Ident}; Kwota: {item.ZaliczkaNaOplatyStale}");

                wierzycielSad = CzyWierzycielSad(wierzyciel, kspWplacajacy, item);

                this.Log($"Wierzyciel sąd wartość: {item.Ident} ${wierzycielSad}");

                //Dodanie do koleksji zaliczek
                result.Add(AddZaliczki(item, item.ZaliczkaNaOplatyStale + item.Vat, 23));

                // The unit amount matches the record amount, VAT included. For example,
                // ZaliczkaNaOplatyStale 100 with Vat 23 gives 123 in both. The participant name is
                // null when wierzyciel is empty.
                var unit = new WplataUnit(item.ZaliczkaNaOplatyStale + item.Vat,
                    item.DataKsiegowania,
                    wierzyciel.Select(x => x.NazwaUczestnika).FirstOrDefault(),
                    null, item.Id_uczestnika,
                    -1,
                    wierzycielSad ? ERodzajWplaty.KsiegowoscKomornikaDostarczycielSad : ERodzajWplaty.KsiegowoscKomornikaDostarczyciel,
                    item.Ident);

                // This appends to the caller's list; an entry with both amounts positive adds two
                // units here.
                wplataUnits.Add(unit);

                this.Log($"Dodano zaliczki opłaty stałe: {item.Ident} ; {unit.RodzajWplaty}; {unit.Kwota}");
                
            }

            //Wyszukiwanie zaliczek wydatki
            if (item.ZaliczkaNaWydatki > 0)
            {

                this.Log($"Zaliczka na koszty: {item.Ident}; Kwota: {item.ZaliczkaNaWydatki}");

                wierzycielSad = CzyWierzycielSad(wierzyciel, kspWplacajacy, item);

                this.Log($"Wierzyciel sąd wartość: {item.Ident} ${wierzycielSad}");

                //Dodanie do koleksji zaliczek
                result.Add(AddZaliczki(item, item.ZaliczkaNaWydatki, 25));

                // Unlike the fixed-fee branch, this amount excludes Vat and is recorded under type
                // code 25.
                var unit = new WplataUnit(item.ZaliczkaNaWydatki,
                    item.DataKsiegowania,
                    wierzyciel.Select(x => x.NazwaUczestnika).FirstOrDefault(),
                    null, item.Id_uczestnika,
                    -1,
                    wierzycielSad ? ERodzajWplaty.KsiegowoscKomornikaKosztyZaliczkowySad : ERodzajWplaty.KsiegowoscKomornikaKosztyZaliczkowy,
                    item.Ident);

                wplataUnits.Add(unit);
                this.Log($"Dodano zaliczki koszty: {item.Ident}; {unit.RodzajWplaty}; {unit.Kwota}");

            }
        }

        //Dodanie zaliczek z KspNaleznosci
        foreach (var item in kspNaleznosciWplata)
        {
            // Each TypKwoty value matches at most one of the three branches, so every
            // KSQLNaleznoscKsp row adds exactly one record and one unit.
            if (item.TypKwoty == (int)ETypKwotyKSQL.SplataPodatkuVAT)
            {
                wierzycielSad = CzyWierzycielSad(wierzyciel, kspWplacajacy, item);

                // Interest is added to the principal, so Kwota 50 with Odsetki 2 records 52. The
                // unit carries IdKsp as its reference and a null participant id.
                var kwota = item.Kwota + item.Odsetki;
                result.Add(AddZaliczki(item, kwota, 27));

                wplataUnits.Add(new WplataUnit(kwota,
                    item.DataKsiegowania,
                   wierzyciel.Select(x => x.NazwaUczestnika).FirstOrDefault(),
                    null, null, -1,
                    wierzycielSad ? ERodzajWplaty.InneWyplatySad : ERodzajWplaty.InneWyplaty, item.IdKsp)
                );
            }

            // This branch stores the same type code 27 and the same InneWyplaty kinds as the VAT
            // branch, so the output cannot tell the two apart.
            if (item.TypKwoty == (int)ETypKwotyKSQL.SplataZaliczkiNaOplatyStale)
            {
                wierzycielSad = CzyWierzycielSad(wierzyciel, kspWplacajacy, item);

                var kwota = item.Kwota + item.Odsetki;
                result.Add(AddZaliczki(item, kwota, 27));

                wplataUnits.Add(new WplataUnit(kwota,
                    item.DataKsiegowania,
                   wierzyciel.Select(x => x.NazwaUczestnika).FirstOrDefault(),
                    null, null, -1,
                    wierzycielSad ? ERodzajWplaty.InneWyplatySad : ERodzajWplaty.InneWyplaty, item.IdKsp)
                );
            }

            if (item.TypKwoty == (int)ETypKwotyKSQL.SplataZaliczkiNaWydatki)
            {
                wierzycielSad = CzyWierzycielSad(wierzyciel, kspWplacajacy, item);
                var kwota = item.Kwota + item.Odsetki;
                // This is the only repayment branch that uses code 28 and the InnyKoszt kinds.
                result.Add(AddZaliczki(item, kwota, 28));
                wplataUnits.Add(new WplataUnit(kwota,
                    item.DataKsiegowania,
                   wierzyciel.Select(x => x.NazwaUczestnika).FirstOrDefault(),
                    null, null, -1,
                    wierzycielSad ? ERodzajWplaty.InnyKosztSad : ERodzajWplaty.InnyKoszt, item.IdKsp)
                );
            }
        }

        return result;
    }

    /// <summary>
    /// The result depends only on kspWplacajacy and is true when any payer's participant has
    /// TypUczestnika 7, so it is the same for every item in a call.
    /// </summary>
    bool CzyWierzycielSad<T>(KSQLUczestnik[] a, KSQLKspWplacajacy[] kspWplacajacy, T _) where T : IKSQLEntityBase
    {
        // A null array, null elements or null participants are skipped, and a null kspWplacajacy
        // gives an empty array, which returns false.
        int[] typyUczestnikow = kspWplacajacy?.Select(x => x?.Uczestnik?.TypUczestnika).Distinct().Where(x => x.HasValue).Select(x => x.Value).ToArray() ?? Array.Empty<int>();

        bool wynik = typyUczestnikow.Contains(7);
        return wynik;
    }

    /// <summary>
    /// Copies the booking date and Ident of any IKSQLEntityBase; the caller supplies the amount and
    /// the type code.
    /// </summary>
    private KSQLZaliczki AddZaliczki<T>(T item, decimal kwotaZaliczki, int rodzajZaliczki) where T : IKSQLEntityBase
        => new()
        {
            DataZaliczki = item.DataKsiegowania,
            Kwota = kwotaZaliczki,
            TypKwoty = rodzajZaliczki,
            IdKsp = item.Ident
        };
}
