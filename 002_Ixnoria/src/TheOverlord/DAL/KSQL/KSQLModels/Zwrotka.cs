/*
 * Entity row that belongs to one AdresatPisma and holds the number Lp and several optional dates.
 * Through IMelnotorDbHistoryable it supplies two history strings: a short label and a flat-copy
 * serialization.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Zwrotka : IKSQLMainDbEntity, IMelnotorDbHistoryable
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdAdresataPisma { get; set; }

    public int Lp { get; set; }

    public DateTime? TerminPowrotuZwrotki { get; set; }

    public DateTime? DataOdbioruPisma { get; set; }

    public int? IdZakl { get; set; }

    public DateTime? DataZakl { get; set; }

    [IgnoreDuringCopying]
    public virtual AdresatPisma IdAdresataPismaNavigation { get; set; } = null!;

    /// <summary>
    /// Builds the label from Lp alone, so Lp 3 gives "Sekwencja: 3".
    /// </summary>
    public string GetDescriptionForThirdPartyDbHistory()
    {
        return $"Sekwencja: {Lp}";
    }

    public string GetJsonForIxnoriaDbHistory()
    {
        // Passes the whole entity to FlatCopyCreator and returns its string unchanged.
        return FlatCopyCreator.SerializeFlatCopy(this);
    }
}
