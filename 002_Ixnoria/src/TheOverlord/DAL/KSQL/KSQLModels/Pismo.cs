/*
 * Maps one row keyed by ident, and takes part in two history mechanisms. The third-party history
 * gets the TytulPisma text as its description. The Ixnoria history gets a JSON flat copy built by
 * FlatCopyCreator.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Pismo : IKSQLMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable
{
    [Column("ident")]
    public int ID { get; set; }

    public int? IdCzynnosci { get; set; }

    public int IdPracownika { get; set; }

    public int? IdSzablonuPisma { get; set; }

    public string TytulPisma { get; set; }

    public string TrescPisma { get; set; }

    public int? IdRachunku { get; set; }

    public int? Elektroniczne { get; set; }

    [IgnoreDuringCopying]
    public virtual Czynnosc IdCzynnosciNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Pracownik IdPracownikaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual ICollection<AdresatPisma> AdresatPisma { get; set; }

    [IgnoreDuringCopying]
    public virtual ICollection<PismoTresc> PismoTresc { get; set; }

    /// <summary>
    /// SzablonPisma is NotMapped, so the mapping neither loads it from IdSzablonuPisma nor saves
    /// it. It stays null unless code assigns it.
    /// </summary>
    [NotMapped, IgnoreDuringCopying]
    public virtual SzablonPisma SzablonPisma { get; set; }

    /// <summary>
    /// A null TytulPisma becomes an empty string, so the history description is never null.
    /// </summary>
    public string GetDescriptionForThirdPartyDbHistory() => (this.TytulPisma ?? "");

    public string GetJsonForIxnoriaDbHistory() => FlatCopyCreator.SerializeFlatCopy(this);

    /// <summary>
    /// Both child collections start empty, so callers can add to them without checking for null.
    /// </summary>
    public Pismo()
    {
        this.AdresatPisma = new HashSet<AdresatPisma>();
        this.PismoTresc = new HashSet<PismoTresc>();
    }
}
