/*
 * Wraps an organization's licenses, reported usages, limits and reservations, and answers whether
 * a licensed czynnosc can still be used. The analyzer constructor keeps only licenses that resolve
 * to an EIxnoriaSoftware and wraps each in SingleLicenseData, which passes expiry and validity
 * checks to LicenseValidator. Availability is first worked out for the whole organization by
 * adding active reservations to reported usage and comparing the total with the limit. The
 * per-software and main-license methods then override that result: Unavailable when the license is
 * missing, or Unlimited when it is a Full license. Results are LicensedCzynnoscAvailability
 * values, which can be built only through their Unlimited, Limited and Unavailable factories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Domain.LicenseServer.Licenses.Utilities;

namespace Ixnoria.Domain.LicenseServer.Licenses.LicenseDataAnalysis;

public sealed partial class LicenseDataAnalyzer
{
    /// <summary>
    /// Holds only licenses whose software could be resolved, because unresolved entries are dropped
    /// in the constructor.
    /// </summary>
    private readonly ILicensesReadonlyList _licenses;
    private readonly ILicensedCzynnoscUsageReadonlyList _reportedUsages;
    private readonly ILicensedCzynnoscLimitsReadonlyList _limits;
    /// <summary>
    /// Reservations are optional: the overloads that take only an ILicenseAggregate pass null here,
    /// and unlike the other three inputs they are not part of the null check.
    /// </summary>
    private readonly IReadOnlyList<ILicensedCzynnoscReservation> _reservations;
    /// <summary>
    /// Separates "no main software requested" from "requested but not found": the flag can be true
    /// while _mainLicense is null, when Licenses has no entry for the requested software.
    /// </summary>
    private readonly bool _wasMainLicenseSet;
    private readonly SingleLicenseData _mainLicense;
    /// <summary>
    /// The chained constructor runs first, so Licenses is already filled when the main software is
    /// looked up.
    /// </summary>
    public LicenseDataAnalyzer(ILicenseAggregate licenseData, IEnumerable<ILicensedCzynnoscReservation> rezerwacje,
        EIxnoriaSoftware mainSoftware)
        : this(licenseData, rezerwacje)
    {
        // Set even when the lookup below returns null, so MainLicenseExists, not this flag, tells
        // whether a main license was actually found.
        _wasMainLicenseSet = true;
        _mainLicense = Licenses[mainSoftware];
    }
    public LicenseDataAnalyzer(ILicenseAggregate licenseData, EIxnoriaSoftware mainSoftware)
        : this(licenseData, null, mainSoftware) { }
    public LicenseDataAnalyzer(ILicenseAggregate licenseData)
        : this(licenseData, null) { }
    public LicenseDataAnalyzer(IEnumerable<ILicenseInfo> licenses, IEnumerable<ILicensedCzynnoscReportedUsage> reportedUsages, IEnumerable<ILicensedCzynnoscLimit> limits, IEnumerable<ILicensedCzynnoscReservation> rezerwacje, EIxnoriaSoftware mainSoftware)
        : this(licenses, reportedUsages, limits, rezerwacje)
    {
        _wasMainLicenseSet = true;
        _mainLicense = Licenses[mainSoftware];
    }
    /// <summary>
    /// Checks licenses, usages and limits together and throws one exception listing every missing
    /// name, so a caller who passes two nulls sees both names at once.
    /// </summary>
    public LicenseDataAnalyzer(IEnumerable<ILicenseInfo> licenses, IEnumerable<ILicensedCzynnoscReportedUsage> reportedUsages, IEnumerable<ILicensedCzynnoscLimit> limits, IEnumerable<ILicensedCzynnoscReservation> rezerwacje)
    {
        var argumentExceptions = new List<string>();
        if (licenses == null)
            argumentExceptions.Add(nameof(licenses));

        if (reportedUsages == null)
            argumentExceptions.Add(nameof(reportedUsages));

        if (limits == null)
            argumentExceptions.Add(nameof(limits));

        if (argumentExceptions.Any())
            throw new AggregateArgumentNullException(argumentExceptions);

        // Resolves each license's software by its SoftwareId when the license implements
        // ISoftwareRelated, then falls back to its SoftwareName; a license that resolves by
        // neither is dropped rather than stored with no software.
        _licenses = licenses.NullGuard()
            .Select(x =>
            {
                EIxnoriaSoftware? software = null;
                if (x is ISoftwareRelated swrel)
                    software = swrel.SoftwareId.GetIxnoriaSoftwareType();

                // The ??= assigns only when the id lookup did not resolve a software, so the name
                // is used only as a fallback.
                software ??= x.SoftwareName.GetIxnoriaSoftwareType();
                if (software is null)
                    return null;

                return new SingleLicenseData(x, software.Value);
            })
            .Where(x => x is not null)
            .ToList<SingleLicenseData>()
            .AsCustomReadOnly();
        // Cast runs element by element, and ToList forces it here in the constructor, so a
        // reported usage that is not an ILicensedCzynnoscUsage throws InvalidCastException during
        // construction rather than later.
        _reportedUsages = reportedUsages
            .NullGuard()
            .Cast<ILicensedCzynnoscUsage>()
            .ToList()
            .AsCustomReadOnly();
        _limits = limits.NullGuard().AsCustomReadOnly();
        _reservations = rezerwacje
            .ToListSafe()
            .AsReadOnly();
    }
    /// <summary>
    /// List of licenses restricted usages
    /// </summary>
    public ILicensesReadonlyList Licenses
    {
        get => _licenses;
    }
    public ILicensedCzynnoscUsageReadonlyList LicensedCzynnosciReportedUsages
    {
        get => _reportedUsages;
    }
    public ILicensedCzynnoscLimitsReadonlyList LicensedCzynnosciLimits
    {
        get => _limits;
    }
    public IReadOnlyList<ILicensedCzynnoscReservation> LicensedCzynnosciReservations
    {
        get => _reservations;
    }
    public bool WasMainLicenseSet
    {
        get => _wasMainLicenseSet;
    }
    /// <summary>
    /// False both when no main software was given and when the lookup for it found no license.
    /// </summary>
    public bool MainLicenseExists =>
        MainLicense is not null;
    public SingleLicenseData MainLicense
    {
        get => _mainLicense;
    }
    /// <summary>
    /// Throws unless a constructor that takes mainSoftware was used. A missing main license gives
    /// Unavailable whatever the limits are, and a Full main license gives Unlimited; both keep the
    /// organization-wide usage count.
    /// </summary>
    public LicensedCzynnoscAvailability GetLicensedCzynnoscAvailabilityForMainLicense(ELicensedCzynnosc czynnosc, bool alwaysAvailableIfFullLicense = true, DateTime? currentUtcTime = null)
    {
        if (!WasMainLicenseSet)
            throw new InvalidOperationException("Cannot use this method, because base constructor was never used to determine main license");

        // Computed before the license checks so that every return, including the overrides,
        // reports the same usage count.
        var availability = GetLicensedCzynnoscAvailabilityForOrganization(czynnosc, currentUtcTime);
        if (!MainLicenseExists)
            return LicensedCzynnoscAvailability.Unavailable(availability.ReportedUsageCount);

        if (alwaysAvailableIfFullLicense && MainLicense.Info.Type == ELicenseType.Full)
            return LicensedCzynnoscAvailability.Unlimited(availability.ReportedUsageCount);

        return availability;
    }
    /// <summary>
    /// Applies the same overrides as the main-license method, but to the license found for the
    /// given software, and it needs no main license to have been set.
    /// </summary>
    public LicensedCzynnoscAvailability GetLicensedCzynnoscAvailabilityForGivenSoftware(ELicensedCzynnosc czynnosc, EIxnoriaSoftware software, bool alwaysAvailableIfFullLicense = true, DateTime? currentUtcTime = null)
    {
        var availability = GetLicensedCzynnoscAvailabilityForOrganization(czynnosc, currentUtcTime);
        var license = Licenses[software];
        if (license is null)
            return LicensedCzynnoscAvailability.Unavailable(availability.ReportedUsageCount);

        if (alwaysAvailableIfFullLicense && license.Info.Type == ELicenseType.Full)
            return LicensedCzynnoscAvailability.Unlimited(availability.ReportedUsageCount);

        return availability;
    }
    /// <summary>
    /// Adds active reservations to reported usage, then checks the limit in a fixed order: missing
    /// limit, suspended, Full, expired by date, zero amount, and finally remaining count. Because
    /// of this order a suspended limit is Unavailable even when its type is Full.
    /// </summary>
    public LicensedCzynnoscAvailability GetLicensedCzynnoscAvailabilityForOrganization(ELicensedCzynnosc licensedCzynnosc, DateTime? currentUtcTime = null)
    {
        var requestedTime = currentUtcTime ?? DateTime.UtcNow;
        int? currentUsageCount = LicensedCzynnosciReportedUsages[licensedCzynnosc];
        // Skips null reservations and counts only active ones for this czynnosc.
        var reservationsForGivenCzynnosc = (LicensedCzynnosciReservations?.Where(x => x?.IsActive == true && x.RodzajCzynnosci == licensedCzynnosc).ToArray()) ?? Array.Empty<ILicensedCzynnoscReservation>();
        // Stays null when no reservation matches, so "no data" can be told apart from zero. With
        // usage 3 and reservations of 2 and 4, the total is 9; with null usage and no
        // reservations, the total stays null.
        int? reservationsAmount = reservationsForGivenCzynnosc.Any() ? reservationsForGivenCzynnosc.Sum(x => x?.Amount ?? 0) : null;
        //reported usages + reservations
        currentUsageCount = (currentUsageCount.HasValue || reservationsAmount.HasValue) ? currentUsageCount.GetValueOrDefault() + reservationsAmount.GetValueOrDefault() : null;

        // No limit entry at all means the czynnosc is not restricted, so the result is Unlimited.
        var limits = LicensedCzynnosciLimits[licensedCzynnosc];
        if (limits is null)
            return LicensedCzynnoscAvailability.Unlimited(currentUsageCount.GetValueOrDefault());

        int limitsCount = limits.Amount;
        if (limits.IsSuspended)
            return LicensedCzynnoscAvailability.Unavailable(currentUsageCount.GetValueOrDefault());
        if (limits.Type == ELicenseType.Full)
            return LicensedCzynnoscAvailability.Unlimited(currentUsageCount.GetValueOrDefault());

        // Compares calendar dates only, so a request made later on the expiration day itself still
        // passes.
        if (limits.ExpirationTime.HasValue && requestedTime.Date > limits.ExpirationTime.Value.Date)
            return LicensedCzynnoscAvailability.Unavailable(currentUsageCount.GetValueOrDefault());

        if (limitsCount == 0)
            return LicensedCzynnoscAvailability.Unavailable(currentUsageCount.GetValueOrDefault());

        // With no usage and no reservations recorded, the whole limit is available and the usage
        // reported is 0.
        if (currentUsageCount is null)
            return LicensedCzynnoscAvailability.Limited(limitsCount, currentUsageCount.GetValueOrDefault());

        // With a limit of 10 and a total of 7, the result is Limited(3, 7); a total of 10 or more
        // falls through to Unavailable.
        if (currentUsageCount < limitsCount)
            return LicensedCzynnoscAvailability.Limited(limitsCount - currentUsageCount.Value, currentUsageCount.GetValueOrDefault());

        return LicensedCzynnoscAvailability.Unavailable(currentUsageCount.GetValueOrDefault());
    }
    /// <summary>
    /// Returns null when there is no license for the software, which gives callers three states:
    /// yes, no, or no license.
    /// </summary>
    public bool? IsLicenseExpired(EIxnoriaSoftware software)
        => Licenses[software]?.IsExpired();
    public bool? IsLicenseExpired(EIxnoriaSoftware software, DateTime currentTimeUtc)
        => Licenses[software]?.IsExpired(currentTimeUtc);
    public bool? IsLicenseValid(EIxnoriaSoftware software)
        => Licenses[software]?.IsValid();
    public bool? IsLicenseValid(EIxnoriaSoftware software, DateTime currentTimeUtc)
        => Licenses[software]?.IsValid(currentTimeUtc);
    /// <summary>
    /// The main-license checks fold a missing main license into false, so such a license reads as
    /// neither expired nor valid.
    /// </summary>
    public bool IsMainLicenseExpired()
        => MainLicense?.IsExpired() ?? false;
    public bool IsMainLicenseExpired(DateTime currentTimeUtc)
        => MainLicense?.IsExpired(currentTimeUtc) ?? false;
    public bool IsMainLicenseValid()
        => MainLicense?.IsValid() ?? false;
    public bool IsMainLicenseValid(DateTime currentTimeUtc)
        => MainLicense?.IsValid(currentTimeUtc) ?? false;
    private partial class AggregateArgumentNullException : ArgumentNullException
    {
    }
}

/// <summary>
/// Immutable result that can be created only through its three factories, so each state has one
/// consistent set of fields.
/// </summary>
public sealed class LicensedCzynnoscAvailability
{
    private readonly bool _isUnlimited;
    /// <summary>
    /// Holds -1 when the result is unlimited and 0 when it is unavailable, so check IsUnlimited
    /// before reading it as a real count.
    /// </summary>
    private readonly int _availableCount;
    private readonly int _reportedUsageCount;
    private LicensedCzynnoscAvailability(bool isUnlimited, int availableCount, int reportedUsageCount)
    {
        _isUnlimited = isUnlimited;
        _availableCount = availableCount;
        _reportedUsageCount = reportedUsageCount;
    }
    public static LicensedCzynnoscAvailability Unlimited(int reportedUsageCount)
        => new(isUnlimited: true, availableCount: -1, reportedUsageCount: reportedUsageCount);
    public static LicensedCzynnoscAvailability Limited(int availableCount, int reportedUsageCount)
        => new(isUnlimited: false, availableCount: availableCount, reportedUsageCount: reportedUsageCount);
    public static LicensedCzynnoscAvailability Unavailable(int reportedUsageCount)
        => new(isUnlimited: false, availableCount: 0, reportedUsageCount: reportedUsageCount);
    public bool IsUnlimited
    {
        get => _isUnlimited;
    }
    public int AvailableCount
    {
        get => _availableCount;
    }
    public int ReportedUsageCount
    {
        get => _reportedUsageCount;
    }
    /// <summary>
    /// Checks IsUnlimited first, because an unlimited result stores -1 as its available count.
    /// </summary>
    public bool IsAvailable =>
        IsUnlimited || AvailableCount > 0;
    public bool IsUnavailable =>
        !IsAvailable;
}

/// <summary>
/// Checks expiry by date only, so a license stays unexpired through its whole expiration day. A
/// license is valid only when it is not expired, not suspended and not marked as deleted.
/// </summary>
public sealed class LicenseValidator
{
    private readonly ILicenseRestrictions _license;
    /// <summary>
    /// Affects only IsValid; IsExpired ignores deletion.
    /// </summary>
    private readonly bool _isMarkedAsDeleted;
    public LicenseValidator(ILicenseRestrictions simpleLicenseInfo, bool isMarkedAsDeleted = false)
    {
        // A null license is rejected here, so the later calls to License never need a null check.
        _license = simpleLicenseInfo ?? throw new ArgumentNullException(nameof(simpleLicenseInfo));
        _isMarkedAsDeleted = isMarkedAsDeleted;
    }
    /// <summary>
    /// Gets license which is being analyzed
    /// </summary>
    public ILicenseRestrictions License
    {
        get => _license;
    }
    public bool IsMarkedAsDeleted
    {
        get => _isMarkedAsDeleted;
    }
    /// <summary>
    /// Determine if license has expired using <see cref="DateTime.UtcNow"/>
    /// </summary>
    /// <returns></returns>
    public bool IsExpired() =>
        IsExpired(DateTime.UtcNow);
    /// <summary>
    /// Determine if license <paramref name="currentTimeUtc"/> has expired
    /// </summary>
    /// <param name="currentTimeUtc"></param>
    /// <returns></returns>
    public bool IsExpired(DateTime currentTimeUtc) =>
        currentTimeUtc.Date > License.ExpirationTime.Date;
    /// <summary>
    /// Determine if license is valid using <see cref="DateTime.UtcNow"/>
    /// </summary>
    /// <returns></returns>
    public bool IsValid() =>
        IsValid(DateTime.UtcNow);
    /// <summary>
    /// Determine if license <paramref name="currentTimeUtc"/> is valid
    /// </summary>
    /// <param name="currentTimeUtc"></param>
    /// <returns></returns>
    public bool IsValid(DateTime currentTimeUtc) =>
        !IsExpired(currentTimeUtc) && !IsSuspended() && !IsMarkedAsDeleted;
    /// <summary>
    /// Reads the suspension flag straight from the license, so it reflects the license data rather
    /// than any state kept by the validator.
    /// </summary>
    public bool IsSuspended() =>
        License.IsSuspended;
}

/// <summary>
/// Pairs one license with the software it was resolved to, and passes its expiry, validity and
/// suspension checks to a LicenseValidator.
/// </summary>
public class SingleLicenseData
{
    private readonly LicenseValidator _validator;
    private readonly ILicenseInfo _info;
    private readonly EIxnoriaSoftware _software;
    private readonly Guid _softwareId;
    private readonly string _softwareName;

    public SingleLicenseData(ILicenseInfo info, EIxnoriaSoftware software)
    {
        // Created with isMarkedAsDeleted left at its default of false, so IsValid here never takes
        // deletion into account.
        _validator = new LicenseValidator(info);
        _info = info;
        _software = software;
        // The id and unique name come from the resolved enum, not from info.
        _softwareId = software.GetId();
        _softwareName = software.GetUniqueName();
    }
    /// <summary>
    /// Gets license info/usage limitations
    /// </summary>
    public ILicenseInfo Info
    {
        get => _info;
    }
    /// <summary>
    /// Gets software that has restrictions
    /// </summary>
    public EIxnoriaSoftware Software
    {
        get => _software;
    }
    /// <summary>
    /// Gets id of the <see cref="Software"/>
    /// </summary>
    public Guid SoftwareId
    {
        get => _softwareId;
    }
    /// <summary>
    /// Gets <see cref="Software"/> unique name
    /// </summary>
    public string SoftwareName
    {
        get => _softwareName;
    }
    /// <summary>
    /// Determine if license has expired using <see cref="DateTime.UtcNow"/>
    /// </summary>
    /// <returns></returns>
    public bool IsExpired() =>
        _validator.IsExpired();
    /// <summary>
    /// Determine if license <paramref name="currentTimeUtc"/> has expired
    /// </summary>
    /// <param name="currentTimeUtc"></param>
    /// <returns></returns>
    public bool IsExpired(DateTime currentTimeUtc) =>
        _validator.IsExpired(currentTimeUtc);
    /// <summary>
    /// Determine if license is valid using <see cref="DateTime.UtcNow"/>
    /// </summary>
    /// <returns></returns>
    public bool IsValid() =>
        _validator.IsValid();
    /// <summary>
    /// Determine if license <paramref name="currentTimeUtc"/> is valid
    /// </summary>
    /// <param name="currentTimeUtc"></param>
    /// <returns></returns>
    public bool IsValid(DateTime currentTimeUtc) =>
        _validator.IsValid(currentTimeUtc);
    public bool IsSuspended() =>
        _validator.IsSuspended();
}
