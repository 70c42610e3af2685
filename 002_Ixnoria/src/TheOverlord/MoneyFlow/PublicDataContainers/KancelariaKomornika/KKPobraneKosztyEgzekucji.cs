/*
 * Serializable record of a collected enforcement cost amount, optionally linked to a ledger entry
 * by ID, with a nullable ID of its own.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKPobraneKosztyEgzekucji : ICloneable<KKPobraneKosztyEgzekucji>, ICloneable
{
    public double Kwota { get; set; }
    public int? Id_ksiega_pieniezna { get; set; }
    public int? ID_pobrane_koszty_egzekucji { get; set; }

    public KKPobraneKosztyEgzekucji MakeClone()
    {
        // A shallow copy is enough since every property is a double or a nullable int.
        return (KKPobraneKosztyEgzekucji)MemberwiseClone();
    }

    public object Clone()
    {
        return MakeClone();
    }
}
