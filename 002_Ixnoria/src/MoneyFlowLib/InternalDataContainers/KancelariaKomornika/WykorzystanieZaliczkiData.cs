/*
 * Splits the collected-cost records of a KKSwiadczeniaInput into four groups, one per Kto_wplaca
 * code of the joined cash-book entry, and exposes each group read-only. The constructor builds all
 * four groups with the same query, changing only the code. If the input is flagged as holding only
 * advance payments and cash-book records, all four stay null. Each group is a deferred LINQ query,
 * so the join, de-duplication and sort run again on every enumeration.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

internal class WykorzystanieZaliczkiData
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly IEnumerable<KKPobranyKosztEgzekucjiData> _pobraneKosztyEgzekucjiFromZaliczka_Wydatki_Wierz;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly IEnumerable<KKPobranyKosztEgzekucjiData> _pobraneKosztyEgzekucjiFromZaliczka_Oplaty_Wierz;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly IEnumerable<KKPobranyKosztEgzekucjiData> _pobraneKosztyEgzekucjiFromZaliczka_Wydatki_Sad;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly IEnumerable<KKPobranyKosztEgzekucjiData> _pobraneKosztyEgzekucjiFromZaliczka_Oplaty_Sad;
    public WykorzystanieZaliczkiData(KKSwiadczeniaInput repo)
    {
        // When this flag is set, the early return leaves every field null, so callers have to
        // check the properties before enumerating them.
        if (repo.OnlyWplatyZaliczekAndKspRecords)
        {
            return;
        }

        _pobraneKosztyEgzekucjiFromZaliczka_Wydatki_Wierz = GetProperPobraneKoszty(repo, 22);
        _pobraneKosztyEgzekucjiFromZaliczka_Oplaty_Wierz = GetProperPobraneKoszty(repo, 23);
        _pobraneKosztyEgzekucjiFromZaliczka_Wydatki_Sad = GetProperPobraneKoszty(repo, 25);
        _pobraneKosztyEgzekucjiFromZaliczka_Oplaty_Sad = GetProperPobraneKoszty(repo, 28);
    }

    public IEnumerable<KKPobranyKosztEgzekucjiData> PobraneKosztyEgzekucjiFromZaliczka_Wydatki_Wierz => _pobraneKosztyEgzekucjiFromZaliczka_Wydatki_Wierz;
    public IEnumerable<KKPobranyKosztEgzekucjiData> PobraneKosztyEgzekucjiFromZaliczka_Oplaty_Wierz => _pobraneKosztyEgzekucjiFromZaliczka_Oplaty_Wierz;
    public IEnumerable<KKPobranyKosztEgzekucjiData> PobraneKosztyEgzekucjiFromZaliczka_Wydatki_Sad => _pobraneKosztyEgzekucjiFromZaliczka_Wydatki_Sad;
    public IEnumerable<KKPobranyKosztEgzekucjiData> PobraneKosztyEgzekucjiFromZaliczka_Oplaty_Sad => _pobraneKosztyEgzekucjiFromZaliczka_Oplaty_Sad;

    /// <summary>
    /// Joins each collected cost to its cash-book entry by Id_ksiega_pieniezna, keeps entries whose
    /// Kto_wplaca equals typWplaty, drops repeats of the same ID_pobrane_koszty_egzekucji keeping
    /// the first, and sorts by Data_ksiegowania ascending. For example, a cost matched by two
    /// entries with code 22 appears once in that group.
    /// </summary>
    private IEnumerable<KKPobranyKosztEgzekucjiData> GetProperPobraneKoszty(KKSwiadczeniaInput repo, int typWplaty) =>
        (from p in repo.PobraneKosztyEgzekucji
         join k in repo.Ksp on p.Id_ksiega_pieniezna equals k.ID_ksiega_pieniezna
         where k.Kto_wplaca == typWplaty
         select new KKPobranyKosztEgzekucjiData()
         {
             Pke = p,
             Ksp = k,
             DataKsiegowania = k.Data_ksiegowania.Value
         })
        .Distinct(new UniversalEqualityComparer<KKPobranyKosztEgzekucjiData>(
            (x, y) => x.Pke.ID_pobrane_koszty_egzekucji == y.Pke.ID_pobrane_koszty_egzekucji,
            x => HashCode.Combine(x?.Pke?.ID_pobrane_koszty_egzekucji)))
        .OrderBy(x => x.DataKsiegowania);
}
