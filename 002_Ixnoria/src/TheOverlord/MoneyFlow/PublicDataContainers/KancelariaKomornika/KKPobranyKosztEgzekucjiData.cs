/*
 * Bundles a collected cost with its ledger entry and a posting date, and deep-copies both parts in
 * MakeClone. ToString writes ERROR in place of a missing part or ID, so a partly filled instance
 * can still be printed.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

public class KKPobranyKosztEgzekucjiData : ICloneable<KKPobranyKosztEgzekucjiData>, ICloneable
{
    public KKPobraneKosztyEgzekucji Pke { get; set; }
    public KKKsiegaPieniezna Ksp { get; set; }
    public DateTime DataKsiegowania { get; set; }
    /// <summary>
    /// Internal flag that is true for each new instance; only code in the same assembly can change
    /// it, and MakeClone keeps its current value.
    /// </summary>
    internal bool Available { get; set; } = true;

    public KKPobranyKosztEgzekucjiData MakeClone()
    {
        // MemberwiseClone copies DataKsiegowania and Available; the two references are then
        // replaced with their own clones so that edits to the copy do not reach the source.
        KKPobranyKosztEgzekucjiData clone = (KKPobranyKosztEgzekucjiData)MemberwiseClone();

        if (Pke != null)
            clone.Pke = Pke.MakeClone();

        if (Ksp != null)
            clone.Ksp = Ksp.MakeClone();

        return clone;
    }

    public object Clone()
    {
        return MakeClone();
    }

    public override string ToString()
    {
        return "Pke.ID = " + (Pke?.ID_pobrane_koszty_egzekucji?.ToString() ?? "ERROR") + "; " +
               "Ksp.ID = " + (Ksp?.ID_ksiega_pieniezna.ToString() ?? "ERROR") + "; " +
               DataKsiegowania.ToShortDateString();
    }
}
