/*
 * Reserves a license for a batch of elements, runs a caller-supplied operation on each element
 * within that reservation, then releases the reservation. The public method takes a lock keyed by
 * the czynnosc and delegates to the private method. It turns any exception into error flags on the
 * result, and in its finally block releases the reservation if one was recorded. The private
 * method validates input and replaces missing callbacks with no-ops. It tags each element with an
 * identifier, asks the make processor for a reservation and hands everything to the mid processor.
 * The result object and a ValueHolder carrying the reservation id are shared across these steps.
 */
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Log;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    /*
     Jendorazowo wykonuje bloki czynności z wykorzystaniem licencji zasobu do którego należy czynność (dla bloków tego samego zasobu to samo wiązanie do licencji),
     ale równocześnie bloki zawierające czynności z licencjami dla zasobów innej czynności mogą wykonywać się, nawet jeśli zasoby poszczególnych czynności są te same;
    */
    public class MakeLicensedCzynnosciWithinReservationSlimRequest : IServerRequest, ILoggable
    {
        /// <summary>
        /// Static, so every instance of this class and its subclasses draws keys from the same
        /// locker.
        /// </summary>
        private static readonly Multilocker<ELicensedCzynnosc> _locker = new Multilocker<ELicensedCzynnosc>();
        private readonly IMakeReservationProcessor _makeReservationProcessor;
        private readonly IMidReservationProcessor _midReservationProcessor;
        private readonly IReleaseReservationProcessor _releaseReservationProcessor;

        /// <summary>
        /// Protected, so only a subclass can construct this request; the three processors cover
        /// making, using and releasing the reservation.
        /// </summary>
        protected MakeLicensedCzynnosciWithinReservationSlimRequest(IMakeReservationProcessor makeReservationProcessor,
                                                                    IMidReservationProcessor midReservationProcessor,
                                                                    IReleaseReservationProcessor releaseReservationProcessor)
        {
            _makeReservationProcessor = makeReservationProcessor;
            _midReservationProcessor = midReservationProcessor;
            _releaseReservationProcessor = releaseReservationProcessor;
        }

        /// <summary>
        /// Rezerwuje licencję ApiCzynnosci dla dataContainer i wykonuje licensedOperation z wykorzystaniem od 1 do maxDegreeOfParallelism przydzielonych wątków
        /// </summary>
        /// <param name="licensedCzynnosc">Działanie API (ApiCzynnosc), jakie będzie wykonywane</param>
        /// <param name="licensedOperation">Działania na dataContainer'rze, które będą wykonane</param>
        /// <param name="maxDegreeOfParallelism">Maksymalna liczba wątków, które mogą być użyte podczas wykonywania licensedOperations</param>
        /// <param name="onSuccess">Wykonana po udanym wykonaniu licensedOperations na elemencie dataContainer</param>
        /// <param name="onDenied">Wykonana, gdy element dataContainer nie może przyjąć licensedOperations z powodu ograniczenia na czynność</param>
        /// <param name="updateAccessTokenFromMemory">Jeśli true, najpierw spróbuj zaktualizować token licencjo lub api z pamięci, jeśli nie ma go w cache i/lub jest nieważny</param>
        /// <typeparam name="T">Typ pojedynczego elementu kontenera danych</typeparam>
        /// <returns>Obiekt klasy LicensedCzynnoscResult</returns>
        public async Task<ILicensedCzynnoscResult<T>> MakeLicensedCzynnosciWithinReservationAsync<T>(ELicensedCzynnosc licensedCzynnosc, 
                                                                                                     EIxnoriaSoftware reportingSoftware, 
                                                                                                     IEnumerable<T> dataContainer,
                                                                                                     Func<T, Task> licensedOperation,
                                                                                                     Func<T, string>? identifierSelector = null,
                                                                                                     Func<T, Task>? onSuccess = null,
                                                                                                     Func<T, Task>? onDenied = null,
                                                                                                     Func<T, Task>? onFailure = null,
                                                                                                     Func<T, Task>? onWithdraw = null,
                                                                                                     Func<(T element, string currentIdentifier), Task>? onLicensedCzynnoscReported = null,
                                                                                                     int maxDegreeOfParallelism = 20,
                                                                                                     bool requestIgnoringLimitIfLicenseIsFull = true,
                                                                                                     bool updateAccessTokenFromMemory = true)
        {
            // Every processor writes its outcome and errors into this one result object, which is
            // always returned, even after an exception.
            var result = new LicensedCzynnoscResult<T>();
            // Starts unassigned and is assigned only when a reservation is granted; the finally
            // block reads it to decide whether anything must be released.
            var reservationIdHolder = new ValueHolder<DoubleID>();

            // `using var` disposes the lock key only when the method exits, after the awaited
            // release in finally, so the lock covers reservation, processing and release.
            using var lockKey = _locker.Lock(licensedCzynnosc);

            try
            {
                await MakeReservationAndPerformLicensedOperationsAsync(result, 
                                                                       reservationIdHolder, 
                                                                       licensedCzynnosc, 
                                                                       reportingSoftware, 
                                                                       dataContainer, 
                                                                       licensedOperation, 
                                                                       identifierSelector, 
                                                                       onSuccess, 
                                                                       onDenied, 
                                                                       onFailure, 
                                                                       onWithdraw, 
                                                                       onLicensedCzynnoscReported, 
                                                                       maxDegreeOfParallelism, 
                                                                       requestIgnoringLimitIfLicenseIsFull, 
                                                                       updateAccessTokenFromMemory);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Callers learn of it only through
                // UnexpectedErrorOccured and UnexpectedError on the returned result.
                this.LogError($"MakeLicensedCzynnosciWithinReservationSlimRequest({licensedCzynnosc}). Unexpected exception occurred", ex);
                result.Errors.UnexpectedErrorOccured = true;
                result.Errors.UnexpectedError        = ex;
            }
            finally
            {
                // Runs on success, on early return and on exception alike. If the exception came
                // before the id was assigned, or the reservation was denied, there is nothing to
                // release and no release call is made.
                if (reservationIdHolder.IsValueAssigned)
                {
                    // Release also receives the result, so it can add its own details there; the
                    // same updateAccessTokenFromMemory setting as the reservation is passed on.
                    var (success, errorMsg) = await _releaseReservationProcessor.ReleaseReservationAsync(result, reservationIdHolder.Value, licensedCzynnosc, updateAccessTokenFromMemory);
                    // A failed release does not throw; it only sets this flag, so a granted
                    // reservation that could not be released is visible to the caller.
                    result.Errors.ReservationWasCreatedButNotReleased = !success;
                }
            }

            return result;
        }

        private async Task MakeReservationAndPerformLicensedOperationsAsync<T>(LicensedCzynnoscResult<T> result,
                                                                               ValueHolder<DoubleID> reservationIdHolder,
                                                                               ELicensedCzynnosc licensedCzynnosc, 
                                                                               EIxnoriaSoftware reportingSoftware, 
                                                                               IEnumerable<T> dataContainer,
                                                                               Func<T, Task> licensedOperation,
                                                                               Func<T, string>? identifierSelector = null,
                                                                               Func<T, Task>? onSuccess = null,
                                                                               Func<T, Task>? onDenied = null,
                                                                               Func<T, Task>? onFailure = null,
                                                                               Func<T, Task>? onWithdraw = null,
                                                                               Func<(T element, string currentIdentifier), Task>? onLicensedCzynnoscReported = null,
                                                                               int maxDegreeOfParallelism = 20,
                                                                               bool requestIgnoringLimitIfLicenseIsFull = true,
                                                                               bool updateAccessTokenFromMemory = true)
        {
            // Materializes the container once, so a lazy sequence is enumerated a single time. A
            // null container is treated like an empty one.
            var data = dataContainer?.ToArray() ?? Array.Empty<T>();

            // Returns before any reservation is requested. The holder stays unassigned, so the
            // caller's finally block skips the release.
            if (data.Length == 0)
            {
                this.Log("No data was provided to perform licensed operation",          nameof(MakeLicensedCzynnosciWithinReservationAsync));
                result.Errors.NoInputProvided = true;
                return;
            }

            // Checked after the input, so with both empty data and a null operation only
            // NoInputProvided is set.
            if (licensedOperation == null)
            {
                this.Log("No licensed operation was provided to perform licensed operation", nameof(MakeLicensedCzynnosciWithinReservationAsync));
                result.Errors.NoLicensedOperationProvided = true;
                return;
            }

            // Without a selector, each element gets a fresh random GUID. Identifiers are then
            // distinct within a call but differ between calls for the same element.
            identifierSelector ??= _ => Guid.NewGuid().ToString();
            // The remaining callbacks become no-op tasks, so the mid processor can invoke them
            // without null checks.
            onSuccess          ??= _ => Task.CompletedTask;
            onDenied           ??= _ => Task.CompletedTask;
            onFailure          ??= _ => Task.CompletedTask;
            onWithdraw         ??= _ => Task.CompletedTask;
            onLicensedCzynnoscReported ??= _ => Task.CompletedTask;

            // ToArray runs identifierSelector exactly once per element here. For example, three
            // input elements give three wrapped elements, and with the default selector three
            // different GUIDs; later steps reuse these identifiers rather than calling the
            // selector again.
            var inputWithIdentifiers = data.Select(x => new LicensedCzynnoscElement<T>(x, identifierSelector(x))).ToArray();

            // The reservation request covers the whole wrapped batch at once.
            // requestIgnoringLimitIfLicenseIsFull is passed through unchanged to decide how a full
            // license is handled.
            var reservationData = await _makeReservationProcessor.MakeReservationAsync(result,
                                                                                       inputWithIdentifiers,
                                                                                       licensedCzynnosc,
                                                                                       reportingSoftware,
                                                                                       requestIgnoringLimitIfLicenseIsFull,
                                                                                       updateAccessTokenFromMemory);

            //Finalizacja przygotowywania rezerwacji
            result.ReservationResponse = reservationData;

            // Only a granted reservation is recorded, pairing the integer id with the other id
            // through DoubleID.Create; a denied one leaves the holder empty so no release is
            // attempted.
            if (reservationData.WasReservationGranted)
            {
                //Wykonanie operacji przez instancję programu - rozpoczęte
                reservationIdHolder.AssignValue(DoubleID.Create(reservationData.ReservationId_INT, reservationData.ReservationId));
            }

            // Processing runs whether or not the reservation was granted; reservationData is
            // passed so the processor can see the outcome. Task.Run with an async delegate returns
            // a task that completes when the inner processing task completes. Awaiting it
            // therefore keeps the release in the caller's finally block from running before all
            // licensed operations and callbacks finish. maxDegreeOfParallelism (default 20) is
            // forwarded to bound the parallel work.
            await Task.Run(() => _midReservationProcessor.ProcessLicensedOperationsAsync(inputWithIdentifiers,
                                                                                          licensedOperation,
                                                                                          reservationData,
                                                                                          result,
                                                                                          licensedCzynnosc,
                                                                                          reportingSoftware,
                                                                                          maxDegreeOfParallelism,
                                                                                          updateAccessTokenFromMemory,
                                                                                          onSuccess,
                                                                                          onDenied,
                                                                                          onFailure,
                                                                                          onWithdraw,
                                                                                          onLicensedCzynnoscReported));
        }
    }
}
