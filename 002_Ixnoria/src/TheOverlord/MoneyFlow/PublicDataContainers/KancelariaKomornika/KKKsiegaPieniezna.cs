/*
 * Holds one money-ledger entry as a serializable record and deep-copies it through MakeClone,
 * which the nongeneric Clone forwards to. ToString shows only the numeric entry ID.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKKsiegaPieniezna : ICloneable<KKKsiegaPieniezna>, ICloneable
{
    public int ID_ksiega_pieniezna { get; set; }
    public int? Id_dluznik { get; set; }
    public string Tresc_operacji { get; set; }
    public int Id_osoba_wplacajaca { get; set; }
    /// <summary>
    /// Sad and Zwrot_zaliczki start as null, so an amount that was never set stays distinct from
    /// zero.
    /// </summary>
    public double? Sad { get; set; } = null;
    public double? Zwrot_zaliczki { get; set; } = null;
    public bool IsRozksiegowanie { get; set; } = false;
    public bool IsPozycjaStornowana { get; set; } = false;
    /// <summary>
    /// Nested entry of the same type; MakeClone clones it recursively, so a chain of such entries
    /// is copied down its whole length.
    /// </summary>
    public KKKsiegaPieniezna RozksiegowanaPozycja_Faktycznie { get; set; } = null;
    public int? Kto_wplaca { get; set; }
    public double? Suma_przychodu { get; set; }
    public DateTime? Data_wplaty { get; set; }
    public DateTime? Data_ksiegowania { get; set; }
    public int NumerKsiegi { get; set; }
    public int RokKsiegi { get; set; }
    public bool IsDownloadedFromDB { get; set; } = true;

    public KKKsiegaPieniezna MakeClone()
    {
        // MemberwiseClone copies every value and string reference; only the nested entry needs its
        // own copy so that the clone shares no mutable entry with the source.
        KKKsiegaPieniezna clonedObject = (KKKsiegaPieniezna)MemberwiseClone();

        if (RozksiegowanaPozycja_Faktycznie != null)
        {
            clonedObject.RozksiegowanaPozycja_Faktycznie = RozksiegowanaPozycja_Faktycznie.MakeClone();
        }
        
        return clonedObject;
    }

    public object Clone()
    {
        return MakeClone();
    }

    public override string ToString()
    {
        return ID_ksiega_pieniezna.ToString();
    }
}
