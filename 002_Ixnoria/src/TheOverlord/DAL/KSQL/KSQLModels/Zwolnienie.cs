/*
 * Entity with a type code, a start date, an optional end date and an optional amount. It links to
 * Dluznik and Wierzyciel records through two collections of join rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Zwolnienie : IKSQLMainDbEntity
{
    /// <summary>
    /// Both collections start as empty HashSets, so rows can be added to a new instance without a
    /// null check.
    /// </summary>
    public Zwolnienie()
    {
        ZwolnienieDluznika = new HashSet<ZwolnienieDluznika>();
        ZwolnienieWierzyciela = new HashSet<ZwolnienieWierzyciela>();
    }

    [Column("ident")]
    public int ID { get; set; }

    public int Typ { get; set; }

    public DateTime DataPoczatkowa { get; set; }

    public DateTime? DataKoncowa { get; set; }

    public decimal? Kwota { get; set; }

    /// <summary>
    /// These collections are the inverse sides of the IdZwolnienia keys on the two join-row
    /// classes.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<ZwolnienieDluznika> ZwolnienieDluznika { get; set; }

    [IgnoreDuringCopying]
    public virtual ICollection<ZwolnienieWierzyciela> ZwolnienieWierzyciela { get; set; }
}
