/*
 * Links one Dluznik to one KontoBankowe through two required keys and records an optional start
 * date for that link.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class KontoDluznika : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdKontaBankowego { get; set; }

    public int IdDluznika { get; set; }

    public DateTime? DataPoczatkowa { get; set; }

    /// <summary>
    /// The null! initialiser only silences nullable warnings; the property holds no object until it
    /// is loaded or assigned.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Dluznik IdDluznikaNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaBankowegoNavigation { get; set; } = null!;
}
