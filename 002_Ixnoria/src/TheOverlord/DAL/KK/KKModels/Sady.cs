/*
 * Maps a court lookup row to an entity. It links the court to DodatkoweDaneOsob rows that point to
 * it through IdSadOdwolawczyNavigation, and to one Komornik through IdSadNavigation.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;

[Serializable]
public class Sady : IKKMainDbEntity, IKKDbEntity
{

    [Key]
    [Column("id")]
    [Description("Identyfikator sądu")]
    public int ID { get; set; }

    [Description("Nazwa danego sądu")]
    public string? Sad { get; set; }

    [InverseProperty("IdSadOdwolawczyNavigation")]
    [IgnoreDuringCopying]
    [IgnoreDuringDFS]
    public virtual ICollection<DodatkoweDaneOsob> DodatkoweDaneOsobSadOdwolawczyNavigation { get; set; }

    /// <summary>
    /// This is a single reference rather than a collection, so each court is modelled with at most
    /// one Komornik pointing to it.
    /// </summary>
    [InverseProperty("IdSadNavigation")]
    [IgnoreDuringCopying]
    [IgnoreDuringDFS]
    public virtual Komornik KomornikNavigation { get; set; }

}
