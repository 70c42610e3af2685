/*
 * Entity row with Typ, Nazwa, SprSygn, Kod, dates, an optional IdPracownika and FormatObrazu,
 * linked to OpisSkanDok through a virtual navigation. Its history JSON comes from
 * FlatCopyCreator.SerializeFlatCopy, while the description joins SprSygn, Nazwa and DataSkan with
 * ", ". The four navigations to Czynnosc, Tytul, AdresatPisma and DziennikKmo carry NotMapped, so
 * Entity Framework leaves them out of the model and never loads them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;

public class SkanowaneDokumenty  : IKSQLSkandokDbEntity, IMelnotorDbHistoryable
{
    /// <inheritdoc />
    [Column("ident")]
    public int ID { get; set; }

#pragma warning disable CS1591
    public int IdWlas { get; set; }
#pragma warning restore CS1591

#pragma warning disable CS1591
    public short Typ { get; set; }
#pragma warning restore CS1591

#pragma warning disable CS1591
    public string Nazwa { get; set; }
#pragma warning restore CS1591

#pragma warning disable CS1591
    public DateTime? DataDok { get; set; }
#pragma warning restore CS1591

    /// <summary>
    /// A null DataSkan still leaves the separator in the description, so SprSygn "A" and Nazwa "B"
    /// give "A, B, "; a null SprSygn or Nazwa joins as empty text.
    /// </summary>
    public DateTime? DataSkan { get; set; }

#pragma warning disable CS1591
    public string SprSygn { get; set; }
#pragma warning restore CS1591

    public int? IdPracownika { get; set; }

    public int? FormatObrazu { get; set; }

    public string Kod { get; set; }

    /// <inheritdoc />
    [IgnoreDuringCopying]
    public virtual OpisSkanDok OpisSkanDokNavigation { get; set; }

    /// <inheritdoc />
    [NotMapped]
    [IgnoreDuringCopying]
    public Czynnosc CzynnoscNavigation { get; set; }

    /// <inheritdoc />
    [IgnoreDuringCopying]
    [NotMapped]
    public Tytul TytulNavigation { get; set; }

    /// <inheritdoc />
    [IgnoreDuringCopying]
    [NotMapped]
    public AdresatPisma AdresatPismaNavigation { get; set; }

    /// <inheritdoc />
    [NotMapped]
    [IgnoreDuringCopying]
    public DziennikKmo DziennikKmoNavigation { get; set; }


    /// <inheritdoc />
    public string GetDescriptionForThirdPartyDbHistory() => SprSygn + ", " + Nazwa + ", " + (DataSkan.HasValue ? DataSkan.ToString() : string.Empty);

    /// <inheritdoc />
    public string GetJsonForIxnoriaDbHistory() =>
        FlatCopyCreator.SerializeFlatCopy(this);
}
