/*
 * Turns four configured priority numbers for claim categories into a payment order. It takes them
 * from the case's own order when that is enabled and given, and otherwise from the default table.
 * It then ranks them against each other and exposes the result as a map from rank to category
 * code.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

internal class Kolejnosc
{
    public Kolejnosc(bool czy_ind_kolejnosc, List<KKKolejnoscSprawa> kolejnoscSprawa, List<KKKolejnoscRoszczen> kolejnoscRoszczen, ETypSprawy typSprawy)
    {
        // The case-specific order is used only when the flag is set and its list is non-empty;
        // Numer 1 to 4 name the categories. If no entry has a given Numer, reading Value throws.
        if (czy_ind_kolejnosc && kolejnoscSprawa.Count > 0)
        {
            Nieoprocentowane = kolejnoscSprawa.Where(x => (x.Numer == 1)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
            Odsetki = kolejnoscSprawa.Where(x => (x.Numer == 3)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
            OdsetkiOdKwoty = kolejnoscSprawa.Where(x => (x.Numer == 4)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
            Oprocentowane = kolejnoscSprawa.Where(x => (x.Numer == 2)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
        }
        else
        {
            List<KKKolejnoscRoszczen> listaKolejnosciRoszczen = [];
            // Default entries are split by Id_nag: 2 for Kmp cases and 1 for every other case
            // type.
            if (typSprawy == ETypSprawy.Kmp)
            {
                listaKolejnosciRoszczen = kolejnoscRoszczen.Where(x => x.Id_nag == 2).ToList();
            }
            else
            {
                listaKolejnosciRoszczen = kolejnoscRoszczen.Where(x => x.Id_nag == 1).ToList();
            }
            Nieoprocentowane = listaKolejnosciRoszczen.Where(x => (x.Numer == 1)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
            Odsetki = listaKolejnosciRoszczen.Where(x => (x.Numer == 3)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
            OdsetkiOdKwoty = listaKolejnosciRoszczen.Where(x => (x.Numer == 4)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
            Oprocentowane = listaKolejnosciRoszczen.Where(x => (x.Numer == 2)).Select(x => x.Kolejnosc!).FirstOrDefault()!.Value;
        }

        // Each value's rank is 1 plus how many of the other three are smaller. For example, 5, 2,
        // 9 and 7 give ranks 2, 1, 4 and 3.
        var nieoprocentowane = OrderCheck(Nieoprocentowane, [Odsetki, OdsetkiOdKwoty, Oprocentowane]);
        var odsetki = OrderCheck(Odsetki, [Nieoprocentowane, OdsetkiOdKwoty, Oprocentowane]);
        var odsetkiOdKwoty = OrderCheck(OdsetkiOdKwoty, [Nieoprocentowane, Odsetki, Oprocentowane]);
        var oprocentowane = OrderCheck(Oprocentowane, [Nieoprocentowane, Odsetki, OdsetkiOdKwoty]);

        // Keys are ranks and values are category codes, so the example yields {2:1, 1:2, 4:3,
        // 3:4}. Two equal inputs share a rank, and the duplicate key makes the constructor throw.
        SlownikKolejnosci = new Dictionary<int, int>()
        {
            { nieoprocentowane, 1 },
            { odsetki, 2 },
            { odsetkiOdKwoty, 3 },
            { oprocentowane, 4 }
        };
    }

    public Dictionary<int, int> SlownikKolejnosci { get; set; }
    private int Nieoprocentowane { get; set; }
    private int Odsetki { get; set; }
    private int OdsetkiOdKwoty { get; set; }
    private int Oprocentowane { get; set; }
    
    private int OrderCheck(int x, int[] lista)
    {
        var kolejnosc = 1;
        foreach (var el in lista)
        {
            if (x > el)
                kolejnosc++;
        }

        return kolejnosc;
    }
}
