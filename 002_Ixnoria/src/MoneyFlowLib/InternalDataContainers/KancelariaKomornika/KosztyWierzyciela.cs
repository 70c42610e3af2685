/*
 * Holds one creditor cost with its date, a decimal working amount beside the original double, an
 * optional ledger entry, an interest flag and accrued interest.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

public class KosztyWierzyciela(DateTime data, double kwota, bool oprocentowanie = false, KKKsiegaPieniezna? ksp = null) : ICloneable<KosztyWierzyciela>
{
    public DateTime Data { get; set; } = data;
    public decimal KwotaTemp { get; set; } = (decimal)kwota;
    public double KwotaOriginal { get; } = kwota;
    public KKKsiegaPieniezna? Ksp { get; set; } = ksp;
    public bool Oprocentowanie { get; set; } = oprocentowanie;
    public decimal KwotaOdsetek { get; set; } = 0;

    public KosztyWierzyciela MakeClone()
    {
        // MemberwiseClone copies fields shallowly, so the ledger entry is cloned separately and
        // the copy does not share it with the source.
        var kopia = (KosztyWierzyciela)MemberwiseClone();
        if (Ksp != null)
        {
            kopia.Ksp = Ksp.MakeClone();
        }
        return kopia;
    }

    public object Clone()
    {
        return MakeClone();
    }

    public override string ToString()
    {
        // Shows the original amount rather than the working one, and "null" when no ledger entry
        // is attached.
        var description = $"{Data.ToShortDateString()}, {KwotaOriginal}, {Ksp?.ID_ksiega_pieniezna.ToString() ?? "null" }";
        return description;
    }
}
