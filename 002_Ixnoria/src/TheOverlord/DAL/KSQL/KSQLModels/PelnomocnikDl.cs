/*
 * Maps one row whose key column is ident, with two required ids (IdUczestnika, IdDluznika) and
 * four optional columns. Five virtual navigation properties reach the linked entities and are all
 * tagged IgnoreDuringCopying, so only the scalar columns stay untagged.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class PelnomocnikDl : IKSQLMainDbEntity
{
    /// <summary>
    /// The Column attribute binds ID to the column named ident instead of a column named after the
    /// property.
    /// </summary>
    [Column("ident")]
    public int ID { get; set; }

    public int IdUczestnika { get; set; }

    public int IdDluznika { get; set; }

    /// <summary>
    /// IdKonta and IdAdresu are nullable, so their navigations can be null, while IdUczestnika and
    /// IdDluznika always hold a number.
    /// </summary>
    public int? IdKonta { get; set; }

    public int? IdAdresu { get; set; }

    public DateTime? DataKoncowa { get; set; }

    public int? Typ { get; set; }

    [IgnoreDuringCopying]
    public virtual AdresDoKorespondencji IdAdresuNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Dluznik IdDluznikaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Uczestnik IdUczestnikaNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual ICollection<PelnomocnictwoDl> PelnomocnictwoDl { get; set; }

    /// <summary>
    /// The collection starts as an empty HashSet, so callers can add to it straight away without a
    /// null check.
    /// </summary>
    public PelnomocnikDl()
    {
        this.PelnomocnictwoDl = new HashSet<PelnomocnictwoDl>();
    }
}
