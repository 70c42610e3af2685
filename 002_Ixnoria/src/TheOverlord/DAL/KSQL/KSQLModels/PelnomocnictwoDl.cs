using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

/// <summary>
/// A power of attorney of a debtor's attorney, optionally tied to a bank account.
/// </summary>
public class PelnomocnictwoDl : IKSQLMainDbEntity, IThirdPartyDataDbEntity
{
    public int ID { get; set; }

    public int IdPelnomocnika { get; set; }

    public int? IdKonta { get; set; }

    public DateTime? Koniec { get; set; }

    public int? Typ { get; set; }

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual PelnomocnikDl IdPelnomocnikaNavigation { get; set; }
}
