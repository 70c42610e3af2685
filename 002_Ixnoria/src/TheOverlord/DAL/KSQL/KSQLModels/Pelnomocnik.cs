using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

/// <summary>
/// A creditor's attorney: a participant acting for one creditor.
/// </summary>
public class Pelnomocnik : IKSQLMainDbEntity, IThirdPartyDataDbEntity
{
    public int ID { get; set; }

    public int IdUczestnika { get; set; }

    public int IdWierzyciela { get; set; }

    public int? IdKonta { get; set; }

    /// <summary>
    /// A second account field, separate from IdKonta, with its own navigation below.
    /// </summary>
    public int? IdKontaZwrot { get; set; }

    public int? IdAdresu { get; set; }

    public DateTime? DataKoncowa { get; set; }

    public int? Typ { get; set; }

    /// <summary>
    /// Navigations are marked to be skipped during copying; the Id fields above carry the links.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual AdresDoKorespondencji IdAdresuNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaZwrotNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Uczestnik IdUczestnikaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Wierzyciel IdWierzycielaNavigation { get; set; }

    /// <summary>
    /// Starts as an empty set, so it is not null on a freshly created instance.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<Pelnomocnictwo> Pelnomocnictwo { get; set; } = new HashSet<Pelnomocnictwo>();
}
