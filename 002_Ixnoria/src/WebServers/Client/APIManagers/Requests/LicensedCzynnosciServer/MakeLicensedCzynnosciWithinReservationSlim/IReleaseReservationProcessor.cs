/*
 * Final step: releases the reservation with the given DoubleID for one ELicensedCzynnosc, using
 * the shared LicensedCzynnoscResult. It returns a tuple of success and an error message.
 */
using System.Threading.Tasks;

using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim
    .InternalLogic.Interfaces;

public interface IReleaseReservationProcessor
{
    Task<(bool IsSuccess, string ErrorMessage)> ReleaseReservationAsync<T>(LicensedCzynnoscResult<T> result
        , DoubleID reservationId, ELicensedCzynnosc rodzajCzynnosci, bool updateAccessTokenFromMemory);
}
