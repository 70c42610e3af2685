/*
 * Entity row tied to a SkanowaneDokumenty record through a virtual navigation and an IdSkanDok
 * value, holding a byte array Rys, a NazwaPliku string, nullable ints NrStrony, Szer, Wys, Format
 * and Rozmiar, a Guid and an optional DataMod. For history it gives a short description made only
 * of the key, so ID 42 yields "ID: 42", and a JSON form built by
 * FlatCopyCreator.SerializeFlatCopy.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;

public class OpisSkanDok : IKSQLSkandokDbEntity, IMelnotorDbHistoryable
{
    /// <inheritdoc />
    [Column("ident")]
    public int ID { get; set; }

    public int IdSkanDok { get; set; }

    public int? NrStrony { get; set; }

    public byte[] Rys { get; set; }

    public int? Szer { get; set; }

    public int? Wys { get; set; }

    public int? Format { get; set; }

    public string NazwaPliku { get; set; }

    public int? Rozmiar { get; set; }

    public Guid Uuid { get; set; }

#pragma warning disable CS1591
    public DateTime? DataMod { get; set; }
#pragma warning restore CS1591

    /// <inheritdoc />
    [IgnoreDuringCopying]
    public virtual SkanowaneDokumenty SkanowaneDokumentyNavigation { get; set; }

    /// <inheritdoc />
    public string GetDescriptionForThirdPartyDbHistory() => $"ID: {ID}";

    /// <inheritdoc />
    public string GetJsonForIxnoriaDbHistory() => 
        FlatCopyCreator.SerializeFlatCopy(this);
}
