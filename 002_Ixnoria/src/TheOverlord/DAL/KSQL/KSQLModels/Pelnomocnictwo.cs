using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

/// <summary>
/// A power of attorney of a creditor's attorney, optionally tied to a bank account.
/// </summary>
public class Pelnomocnictwo : IKSQLMainDbEntity, IThirdPartyDataDbEntity
{
    public int ID { get; set; }

    public int IdPelnomocnika { get; set; }

    public int? IdKonta { get; set; }

    public DateTime? DataKoncowa { get; set; }

    public int? TypPelnomocnictwa { get; set; }

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Pelnomocnik IdPelnomocnikaNavigation { get; set; }
}
