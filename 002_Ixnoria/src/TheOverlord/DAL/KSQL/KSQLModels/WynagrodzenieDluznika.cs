/*
 * Join row that links one Dluznik to one Wynagrodzenie through their key values, with a navigation
 * property to each side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class WynagrodzenieDluznika : IKSQLMainDbEntity
{
    /// <summary>
    /// Maps ID onto the column named ident, not onto a column named after the property.
    /// </summary>
    [Column("ident")]
    public int ID { get; set; }

    public int IdDluznika { get; set; }

    public int IdWynagrodzenia { get; set; }

    [IgnoreDuringCopying]
    public virtual Dluznik IdDluznikaNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual Wynagrodzenie IdWynagrodzeniaNavigation { get; set; } = null!;
}
