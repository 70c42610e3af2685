/*
 * First step of the reservation flow. It takes the input elements, one ELicensedCzynnosc, the
 * reporting EIxnoriaSoftware and the shared LicensedCzynnoscResult, and returns an
 * AnalyzedReservationResponseSlim or null. Two flags request ignoring a full license limit and
 * updating the access token from memory.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim
    .InternalLogic.Interfaces;

public interface IMakeReservationProcessor
{
    Task<AnalyzedReservationResponseSlim?> MakeReservationAsync<T>(LicensedCzynnoscResult<T> result, IEnumerable<LicensedCzynnoscElement<T>> input
        , ELicensedCzynnosc licensedCzynnosc, EIxnoriaSoftware reportingSoftware, bool requestIgnoringLimitIfLicenseIsFull, bool updateAccessTokenFromMemory);
}
