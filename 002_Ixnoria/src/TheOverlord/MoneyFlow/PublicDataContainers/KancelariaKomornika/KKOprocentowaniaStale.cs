/*
 * Serializable record of a fixed interest rate of a given kind from a start date, with a shallow
 * MakeClone that Clone forwards to.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKOprocentowaniaStale : ICloneable<KKOprocentowaniaStale>, ICloneable
{
    public int? IdRodzajOprocentowania { get; set; }
    public ERodzajOprocentowania Rodzaj_oprocentowania { get; set; }
    public DateTime Od_daty { get; set; }
    public decimal Procent { get; set; }

    public KKOprocentowaniaStale MakeClone()
    {
        // A shallow copy is a full copy here because every property is a value type, a nullable
        // value or an enum.
        KKOprocentowaniaStale clonedObject = (KKOprocentowaniaStale)MemberwiseClone();

        return clonedObject;
    }

    public object Clone()
    {
        return MakeClone();
    }

    public override string ToString()
    {
        // A null IdRodzajOprocentowania prints as BRAK; for example, Id 3 with Procent 5 gives
        // text that starts with "Id: 3, " and ends with ", 5%".
        return "Id: " + (IdRodzajOprocentowania.HasValue ? IdRodzajOprocentowania.Value.ToString() : "BRAK") + ", " + 
               string.Format("{0} od {1}, {2}%", Rodzaj_oprocentowania.ToString(), Od_daty.ToShortDateString(), Procent);
    }
}
