/*
 * An amount of one licensed czynnosc kind reserved for an organization by a claiming software,
 * with an active flag.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;

namespace Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;

public interface ILicensedCzynnoscReservation
{
    ELicensedCzynnosc RodzajCzynnosci { get; }
    int OrganizationId { get; }
    int Amount { get; }
    bool IsActive { get; }
    EIxnoriaSoftware ClaimingSoftware { get; }
}
