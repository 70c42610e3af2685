/*
 * Join row that links one Dluznik to one Zwolnienie and forms the inverse side of
 * Zwolnienie.ZwolnienieDluznika.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class ZwolnienieDluznika : IKSQLMainDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdDluznika { get; set; }

    public int IdZwolnienia { get; set; }

    /// <summary>
    /// This reference is declared non-nullable but initialised with null!, so it is null until it
    /// is assigned or loaded.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Dluznik IdDluznikaNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual Zwolnienie IdZwolnieniaNavigation { get; set; } = null!;
}
