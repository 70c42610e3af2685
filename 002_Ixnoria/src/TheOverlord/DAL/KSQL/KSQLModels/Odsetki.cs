using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

/// <summary>
/// The interest terms of one amount (Kwota) over a period.
/// </summary>
public class Odsetki : IKSQLMainDbEntity, IThirdPartyDataDbEntity
{
    public int ID { get; set; }

    public int IdKwoty { get; set; }

    public int TypOdsetek { get; set; }

    public decimal? StopaProcentowa { get; set; }

    public DateTime DataPoczatkowa { get; set; }

    public DateTime? DataKoncowa { get; set; }

    public int? Kwotowe { get; set; }

    public int Lombardowe { get; set; }

    public decimal? Prowizja { get; set; }

    public int? Maksymalne { get; set; }

    public int? MaksymalneZaOpoznienie { get; set; }

    /// <summary>
    /// The navigation is skipped when copying; IdKwoty alone carries the link to the amount.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Kwota IdKwotyNavigation { get; set; }
}
