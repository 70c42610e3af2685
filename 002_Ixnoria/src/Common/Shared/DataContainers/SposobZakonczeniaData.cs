/*
 * Holds one case's id, how the case was closed, and a map from payment kind to amount, with a
 * computed total of those amounts.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.Common.Shared.DataContainers;

public struct SposobZakonczeniaData
{
    public SposobZakonczeniaData(int idSprawy, ESposobZakonczeniaSprawy typZakonczenia, Dictionary<ERodzajWplaty, decimal> wplaty)
    {
        IdSprawy = idSprawy;
        TypZakonczenia = typZakonczenia;
        Wplaty = wplaty;
    }

    public int IdSprawy { get; private set; }
    public ESposobZakonczeniaSprawy TypZakonczenia { get; private set; }

    public Dictionary<ERodzajWplaty, decimal> Wplaty { get; private set; }

    /// <summary>
    /// A null map, as in a default struct, gives 0.00. For example, amounts 10.50 and 4.50 sum to
    /// 15.00.
    /// </summary>
    public decimal SumaWplat => Wplaty?.Values.Sum() ?? 0.00m;
}
