/*
 * Releases a reservation for a licensed operation through the injected release request and turns
 * the outcome into a success flag and a message for the client. Along the way it writes the
 * release call's request ID onto the caller's result object. Failures reported by the server and
 * thrown exceptions are both logged and returned as a false flag with a message, never rethrown.
 */
using Ixnoria.Common.Log;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.WebServers.Models.Common;
using Microsoft.Extensions.Logging;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Principal;
using System.Threading.Tasks;
using Optional.Unsafe;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic.Interfaces;
namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic
{
    internal class ReleaseReservationProcessor : IReleaseReservationProcessor, ILoggable
    {
        private readonly ReleaseReservationForLicensedCzynnoscSlimRequest _releaseReservationRequest;

        public ReleaseReservationProcessor(ReleaseReservationForLicensedCzynnoscSlimRequest releaseReservationRequest)
        {
            _releaseReservationRequest = releaseReservationRequest;
        }

        public async Task<(bool IsSuccess, string ErrorMessage)> ReleaseReservationAsync<T>(
            LicensedCzynnoscResult<T> result,
            DoubleID reservationId,
            ELicensedCzynnosc rodzajCzynnosci,
            bool updateAccessTokenFromMemory)
        {
            try
            {
                var releaseReservationResult = await _releaseReservationRequest
                    .ReleaseReservationForLicensedCzynnoscAsync(reservationId, updateAccessTokenFromMemory);
                // This is set before the success check, so the request ID is recorded for failed
                // releases too; if the call throws, it stays unset.
                result.ReleaseReservationRequestId = releaseReservationResult.RequestId;
                // Text supplied by the server wins; only when Data is empty does the fallback
                // choose one of two fixed messages by IsSuccessful.
                var rezultatDlaKlienta = releaseReservationResult.Data.ValueOr(() => releaseReservationResult.IsSuccessful
                    ? "Zwolniono rezerwację."
                    : "Nie uzyskano z serwera.");

                if (releaseReservationResult.IsFailure)
                    this.LogError($"Nie udało się zwolnić rezerwacji dla czynnosci licencjonowanej '{rodzajCzynnosci}' o ID '{reservationId}', {rezultatDlaKlienta}.");

                return (releaseReservationResult.IsSuccessful, rezultatDlaKlienta);
            }
            catch (Exception ex)
            {
                // Any exception from the request ends here, so callers get a fixed
                // technical-problem message instead of the exception itself.
                this.LogError(ex, $"Nie udalo się zwolnić rezerwacji dla czynnosci licencjonowanej '{rodzajCzynnosci}' o ID '{reservationId}'");
                return (false, $"Problem techniczny ze zwolnieniem rezerwacji czynnosci licencjonowanej.");
            }
        }
    }
}
