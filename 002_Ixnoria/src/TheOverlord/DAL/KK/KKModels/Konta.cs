using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

/// <summary>
/// One bank account as it appears in a case or for a participant. Every link here is nullable, so
/// an account may lack a case, owner or account number.
/// </summary>
[Serializable]
public class Konta : IKKMainDbEntity, ISprawaLinkable
{
    /// <summary>
    /// The key column is named "Id konta" with a space, so the name must match the schema exactly.
    /// </summary>
    [Description("Identyfikator konta")]
    [Key]
    [Column("Id konta")]
    public int ID { get; set; }

    /// <summary>
    /// Identyfikator rachunku bankowego konta
    /// </summary>
    [Description("Identyfikator rachunku bankowego konta")]
    public int? IdRachunek { get; set; }

    /// <summary>
    /// Identyfikator sprawy, w której dane konto występuje
    /// </summary>
    [Description("Identyfikator sprawy, w której dane konto występuje")]
    [Column("Id Sprawa")]
    public int? IdSprawy { get; set; }

    /// <summary>
    /// Identyfikator uczestnika, będącego posiadaczem konta
    /// </summary>
    [Description("Identyfikator uczestnika, będącego posiadaczem konta")]
    public int? IdOsoba { get; set; }

    /// <summary>
    /// Informacja czy konto jest aktywne
    /// </summary>
    [Description("Informacja czy konto jest aktywne")]
    public bool? KontoAktywne { get; set; }

    /// <summary>
    /// Informacja czy konto jest kontem zwrotów
    /// </summary>
    [Description("Informacja czy konto jest kontem zwrotów")]
    public bool? KontoZwrotow { get; set; }

    /// <summary>
    /// Numer rozliczeniowy banku przejętego przez bank, który aktualnie włada kontem
    /// </summary>
    [Description("Numer rozliczeniowy banku przejętego przez bank, który aktualnie włada kontem")]
    public string Fuzja { get; set; }

    /// <summary>
    /// Excluded from both DFS traversal and copying. Walking from an account back to its owner
    /// would revisit the person's accounts and loop.
    /// </summary>
    [IgnoreDuringDFS]
    [IgnoreDuringCopying]
    [InverseProperty("KontaNavigation")]
    [ForeignKey("IdOsoba")]
    public virtual Osoby IdOsobaNavigation { get; set; }

    /// <summary>
    /// This navigation is not excluded from DFS, unlike the owner link, so graph traversal reaches
    /// the account number record.
    /// </summary>
    [InverseProperty("KontaNavigation")]
    [ForeignKey("IdRachunek")]
    [IgnoreDuringCopying]
    public virtual NumerRachunku IdRachunekNavigation { get; set; }

    /// <summary>
    /// Collection of Ezajecia whose IdKontoNavigation points back at this account.
    /// </summary>
    [IgnoreDuringCopying]
    [InverseProperty("IdKontoNavigation")]
    public virtual ICollection<Ezajecia> EzajeciaNavigation { get; set; }

    /// <summary>
    /// Not mapped and not virtual, so EF never populates it. It stays null until set explicitly.
    /// </summary>
    [IgnoreDuringCopying]
    [NotMapped]
    public Komornik KomornikNavigation { get; set; }
}
