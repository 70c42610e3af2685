/*
 * Limits a license carries: expiry time, amount, suspension flag and license type. Cases is marked
 * obsolete, so new code should not rely on it.
 */
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicenseRestrictions
{
    DateTime ExpirationTime { get; }
    int Amount { get; }
    bool IsSuspended { get; }
    ELicenseType Type { get; }

    [Obsolete("Propertka nie jest wspierana i niedługo zostanie usunięta. Ograniczenia licencji limitowanych powinny być przechowywane w ramach czynności licencyjnych przypisanych do organizacji")]
    int? Cases { get; }
}
