/*
 * Entity-framework row of the main KSQL database; IdRs links it to its RataSprawa, and that
 * navigation is marked IgnoreDuringCopying.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

/// <summary>
/// The interest terms of one alimony instalment (RataSprawa) over a period.
/// </summary>
public class OdsetkiAlim : IKSQLMainDbEntity, IThirdPartyDataDbEntity
{
    public int ID { get; set; }

    /// <summary>
    /// Foreign key of the RataSprawa row loaded into IdRsNavigation.
    /// </summary>
    public int IdRs { get; set; }

    public int TypOdsetek { get; set; }

    public decimal? StopaProcentowa { get; set; }

    public DateTime DataPoczatkowa { get; set; }

    /// <summary>
    /// Nullable, unlike DataPoczatkowa, so a period may have no end date.
    /// </summary>
    public DateTime? DataKoncowa { get; set; }

    [IgnoreDuringCopying]
    public virtual RataSprawa IdRsNavigation { get; set; }
}
