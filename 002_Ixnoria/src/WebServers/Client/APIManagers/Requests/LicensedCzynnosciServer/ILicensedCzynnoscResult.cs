/*
 * Outcome of a reservation-bound run: Errors, the reservation response, the processed items, and
 * the Guids of the make and release requests. IsFullSuccess and GetLongestReportingTimeMiliseconds
 * summarise it, and the latter may return null.
 */
using System;
using System.Collections.Generic;

using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer;

public interface ILicensedCzynnoscResult<out T>
{
    ILicensedCzynnoscErrors Errors { get; }
    AnalyzedReservationResponseSlim? ReservationResponse { get; }
    IReadOnlyCollection<ILicensedCzynnoscElement<T>>? ProcessedItems { get; }
    Guid MakeReservationRequestId { get; }
    Guid ReleaseReservationRequestId { get; }
    bool IsFullSuccess();
    long? GetLongestReportingTimeMiliseconds();
    string ToString();
}
