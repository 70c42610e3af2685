/*
 * Maps one content row keyed by ident and linked to Pismo through IdPsm. It takes part in both
 * history mechanisms, with an empty third-party description and a flat-copy JSON.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class PismoTresc : IKSQLMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable
{
    [Column("ident")]
    public int ID { get; set; }
    
    public int IdPsm { get; set; }

    public byte[] CompPsm { get; set; }

    public string Dl { get; set; }

    public Guid Uuid { get; set; }

    public DateTime? DataMod { get; set; }

    [IgnoreDuringCopying]
    public virtual Pismo IdPsmNavigation { get; set; }

    /// <summary>
    /// Always returns an empty string, so history entries for this type carry no description text.
    /// </summary>
    public string GetDescriptionForThirdPartyDbHistory() => "";

    /// <summary>
    /// Exposes the key through a method; the Pismo class shown here has no such method.
    /// </summary>
    public int GetID() => ID;

    public string GetJsonForIxnoriaDbHistory() => FlatCopyCreator.SerializeFlatCopy(this);
}
