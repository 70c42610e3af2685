/*
 * Runs a caller's action over a batch of items under a license reservation obtained from a license
 * server. It first asks the server to reserve the items' identifiers, then runs the action and
 * reports each accepted item in parallel. Each item then gets exactly one of the success, failure
 * or denied callbacks. The whole run holds a lock keyed by the licensed activity on a static
 * locker, and the callback given with that lock releases the reservation once one was granted. Any
 * exception escaping the run is logged and turned into a false result.
 */
using Ixnoria.Common.Log;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Utils;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using Dasync.Collections;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer.LicensedCzynnosci
{
    [Obsolete($"Docelowo do usunięcia i przepięcia aplikacji na klasy siedzące w namespace'sie '{nameof(Ixnoria)}.{nameof(WebServers)}.{nameof(Client)}.{nameof(APIManagers)}.{nameof(Requests)}.{nameof(LicensedCzynnosciServer)}'")]
    public class MakeLicensedCzynnosciWithinReservationRequest : IServerRequest, ILoggable
    {
        #region Private subclasses

        /// <summary>
        /// Pairs one input item with its identifier and tracks its outcome; Result changes only
        /// through the three Set methods and starts as Unspecified.
        /// </summary>
        private class ProcessedItem<T>
        {
            private readonly T _dataItem;
            private readonly string _identifier;

            private EResult _result;

            public ProcessedItem(T dataItem, string identifier)
            {
                _dataItem = dataItem;
                _identifier = identifier;

                Result = EResult.Unspecified;
            }

            public void SetSuccess()
            {
                Result = EResult.Success;
            }

            public void SetFailure()
            {
                Result = EResult.Failure;
            }

            public void SetDenied()
            {
                Result = EResult.Denied;
            }

            #region Public properties

            public T DataItem => _dataItem;
            public string Identifier => _identifier;

            public EResult Result
            {
                get => _result;
                private set => _result = value;
            }

            #endregion
        }

        /// <summary>
        /// Outcome of one item; Unspecified means the item was never run or denied.
        /// </summary>
        private enum EResult
        {
            Unspecified,
            Success,
            Failure,
            Denied
        }
        #endregion

        #region Statics

        /// <summary>
        /// Static, so every instance of this request shares the same locker, with one lock key per
        /// licensed activity.
        /// </summary>
        private static readonly Multilocker<ELicensedCzynnosc> _locker = new Multilocker<ELicensedCzynnosc>();

        #endregion


        #region Readonlies

        private readonly MakeReservationForLicensedCzynnoscRequest _makeReservationRequest;
        private readonly ReleaseReservationForLicensedCzynnoscRequest _releaseReservationRequest;
        private readonly ReportLicensedCzynnoscRequest _reportLicensedCzynnoscRequest;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so instances come only from derived classes, which supply the three server
        /// requests used for reserve, release and report.
        /// </summary>
        protected MakeLicensedCzynnosciWithinReservationRequest(
            MakeReservationForLicensedCzynnoscRequest makeReservationRequest,
            ReleaseReservationForLicensedCzynnoscRequest releaseReservationRequest,
            ReportLicensedCzynnoscRequest reportLicensedCzynnoscRequest)
        {
            _makeReservationRequest = makeReservationRequest;
            _releaseReservationRequest = releaseReservationRequest;
            _reportLicensedCzynnoscRequest = reportLicensedCzynnoscRequest;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns true when the batch was processed, even if some items failed or were denied, and
        /// false only when an exception escapes, such as a failed reservation. Returns true for
        /// empty or null data before action is checked, so a null action only throws, and yields
        /// false, when there is data.
        /// </summary>
        public async Task<bool> MakeLicensedCzynnosciWithinReservationAsync<T>(
            ELicensedCzynnosc licensedCzynnosc,
            EIxnoriaSoftware reportingSoftware,
            IEnumerable<T> dataContainer,
            Func<T, Task> action,
            Func<T, string> identifierSelector = null,
            Func<T, Task> onSuccess = null,
            Func<T, Task> onDenied = null,
            Func<T, Task> onFailure = null,
            Action<string> onLicensedCzynnoscReported = null,
            int maxDegreeOfParallelism = 20,
            bool requestIgnoringLimitIfLicenseIsFull = true,
            bool updateAccessTokenFromMemory = true)
        {
            try
            {
                return await Task.Run(async () =>
                {
                    // Materialized once so identifierSelector runs over a fixed array and the
                    // enumerable is not enumerated twice.
                    var data = dataContainer?.ToArray() ?? Array.Empty<T>();

                    if (data.Length == 0)
                    {
                        this.Log($"{nameof(data)} is empty - ending process: '{nameof(MakeLicensedCzynnosciWithinReservationAsync)}'", nameof(data).ToString());

                        return true;
                    }

                    if (action == null)
                        throw new ArgumentNullException(nameof(action));

                    // The default selector gives every item a fresh GUID, so no two items share an
                    // identifier and none can match an identifier used before.
                    identifierSelector ??= (x => Guid.NewGuid().ToString());
                    onSuccess ??= (x => Task.CompletedTask);
                    onDenied ??= (x => Task.CompletedTask);
                    onFailure ??= (x => Task.CompletedTask);
                    onLicensedCzynnoscReported ??= (x => { });


                    // Both are captured by the lock callback below and assigned after the
                    // reservation call, so the callback sees the server's answer, not these
                    // initial values.
                    var wasReservationGranted = false;
                    var reservationId = DoubleID.Empty;


                    //zwolnienie rezerwacji przy zdjęciu blokady
                    using var allLocker = _locker.Lock(licensedCzynnosc, null, () =>
                    {
                        if (wasReservationGranted)
                        {
                            Synchronizer.AwaitAsyncAction(() => ReleaseReservation(reservationId, updateAccessTokenFromMemory));
                        }
                    });
                    {
                        // Identifiers are computed once per item here and reused for the
                        // reservation, matching and reporting.
                        var items = data.Select(x => new ProcessedItem<T>(x, identifierSelector(x))).ToArray();

                        //czekanie na odpowiedź z serwera


                        var reservation = await MakeReservation(
                            licensedCzynnosc,
                            reportingSoftware,
                            items.Select(x => x.Identifier),
                            requestIgnoringLimitIfLicenseIsFull,
                            updateAccessTokenFromMemory);


                        wasReservationGranted = reservation.WasReservationGranted;
                        // Combines the two reservation ID fields from the response into the single
                        // ID used for reporting and release.
                        reservationId = DoubleID.Create(reservation.ReservationID, reservation.ReservationId);


                        // Keeps only items whose identifier the server lists as newly requested,
                        // grouped by identifier so items sharing one identifier count as a single
                        // unit of the granted amount. Example: identifiers A, A, B, C with new
                        // unique A, B, C and GrantedAmount 2 gives accepted groups A (two items)
                        // and B, and C is denied.
                        var joinedItems = items.Join(reservation.NewUniqueRequestedIdentifiers, x => x.Identifier, x => x, (x, y) => x)
                                               .ToLookup(x => x.Identifier);

                        // A refused reservation counts as zero granted, so every newly requested
                        // identifier falls into the denied set.
                        var grantedAmount = reservation.WasReservationGranted ? reservation.GrantedAmount : 0;

                        var accepted = joinedItems.Take(grantedAmount).SelectMany(x => x).ToArray();

                        // Denied items are marked here, inside the Select, so their Result is
                        // Denied before the callback loop runs; when everything was granted the
                        // set is empty.
                        var denied = grantedAmount < reservation.NewUniqueRequestedIdentifiers.Count()
                            ? joinedItems.Skip(grantedAmount).SelectMany(x => x).Select(x =>
                            {
                                x.SetDenied();

                                return x;
                            }).ToArray()
                            : Array.Empty<ProcessedItem<T>>();

                        // Items whose identifier the server reports as used before run without
                        // consuming the granted amount. Items whose identifier appears in neither
                        // server list are in no set and get no callback.
                        var exists = items.Join(reservation.IdentifiersUsedBefore, x => x.Identifier, x => x, (x, y) => x)
                                          .ToLookup(x => x.Identifier)
                                          .SelectMany(x => x)
                                          .ToArray();

                        var wholeAccepted = accepted.Concat(exists).ToArray();


                        //parallelowe wykonanie operacji

                        await wholeAccepted.ParallelForEachAsync(async data =>
                        {
                            try
                            {
                                // If the action throws, the report is skipped and the item is
                                // marked as failed.
                                await action(data.DataItem);

                                // A rejected report only logs and returns false, which is not
                                // checked here, so the item is still marked success.
                                await ReportLicensedActivity(
                                    licensedCzynnosc,
                                    data.Identifier,
                                    reservationId,
                                    updateAccessTokenFromMemory,
                                    onLicensedCzynnoscReported);

                                data.SetSuccess();
                            }
                            catch (Exception ex)
                            {
                                this.LogError("Nie udało się wykonać licensedCzynnosci", ex, nameof(ExecuteSafely));

                                data.SetFailure();
                            }

                        }, maxDegreeOfParallelism);


                        // Denied items join only this second pass, since they never ran the
                        // action.
                        var allItems = (wholeAccepted.Concat(denied)).ToArray();

                        // Callbacks start only after every action has finished, so each item's
                        // Result is final when its callback is chosen.
                        await allItems.ParallelForEachAsync(async data =>
                        {
                            try
                            {
                                switch(data.Result)
                                {
                                    case EResult.Failure:

                                        // ExecuteSafely logs a throwing callback instead of
                                        // letting it stop the other items.
                                        await ExecuteSafely(() => onFailure(data.DataItem));

                                        break;

                                    case EResult.Denied:

                                        await ExecuteSafely(() => onDenied(data.DataItem));

                                        break;

                                    case EResult.Success:

                                        await ExecuteSafely(() => onSuccess(data.DataItem));

                                        break;

                                    case EResult.Unspecified:
                                    default:

                                        // Thrown and caught just below, so an item with no outcome
                                        // is only logged and gets no callback.
                                        throw new InvalidOperationException(nameof(EResult.Unspecified));
                                }
                                
                            }
                            catch (Exception ex)
                            {
                                this.LogError($"Unexpected error", ex, nameof(MakeLicensedCzynnosciWithinReservationAsync));
                            }

                        }, maxDegreeOfParallelism);
                    }

                    return true;
                });
            }
            catch (Exception ex)
            {
                // Reached by a failed reservation, a null action with data, or any other exception
                // escaping the Task.Run body.
                this.LogError($"Nie udało się przetworzyć licensedCzynnosci '{licensedCzynnosc}'", ex, nameof(MakeLicensedCzynnosciWithinReservationAsync));

                return false;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Throws when the server reports failure or when the response carries no data, since
        /// ValueOrFailure throws on an empty value; the caller's outer catch turns either into
        /// false.
        /// </summary>
        private async Task<AnalyzedReservationResponse> MakeReservation(
            ELicensedCzynnosc licensedCzynnosci,
            EIxnoriaSoftware reportingSoftware,
            IEnumerable<string> requestedIdentifiers,
            bool requestIgnoringLimitIfLicenseIsFull,
            bool updateAccessTokenFromMemory)
        {
            var serverResponse = await _makeReservationRequest.MakeReservationForLicensedCzynnoscAsync(
                licensedCzynnosci,
                reportingSoftware,
                requestedIdentifiers,
                requestIgnoringLimitIfLicenseIsFull,
                updateAccessTokenFromMemory);

            serverResponse.ThrowIfFailure();

            var result = serverResponse.Data.ValueOrFailure();

            return result;
        }


        /// <summary>
        /// Unlike MakeReservation, a failed release does not throw: it logs and returns null, so a
        /// release failure cannot break the run that triggered it.
        /// </summary>
        private async Task<string> ReleaseReservation(DoubleID reservationId, bool updateAccessTokenFromMemory)
        {
            var serverResponse = await _releaseReservationRequest.ReleaseReservationForLicensedCzynnoscAsync(reservationId, updateAccessTokenFromMemory);

            if (serverResponse.IsFailure)
            {
                this.LogError($"Nie udało się prawidłowo zwolnić rezerwacji '{reservationId}'", nameof(MakeLicensedCzynnosciWithinReservationAsync));

                return null;
            }

            var result = serverResponse.Data.ValueOrFailure();

            return result;
        }

        /// <summary>
        /// Reports one finished item against the reservation; the reporting software is fixed to
        /// EIxnoriaSoftware.EPUAdnotacje2 rather than taken from the caller.
        /// </summary>
        private async Task<bool> ReportLicensedActivity(ELicensedCzynnosc licensedCzynnosc, string identifier, DoubleID reservationID, bool updateAccessTokenFromMemory, Action<string> onLicensedCzynnoscReported)
        {
            var serverResponse = await _reportLicensedCzynnoscRequest.ReportLicensedCzynnosc(
                licensedCzynnosc,
                reservationID,
                EIxnoriaSoftware.EPUAdnotacje2,
                identifier,
                updateAccessTokenFromMemory);


            if (serverResponse.IsSuccessful)
            {
                this.Log($"Proces '{licensedCzynnosc}', itemId: '{identifier}' pomyślnie przetworzony", nameof(MakeLicensedCzynnosciWithinReservationAsync));

                // Called only after a successful report, and wrapped so a throwing caller callback
                // cannot make a reported item count as failed.
                ExecuteSafely(() => onLicensedCzynnoscReported(identifier));
            }
            else
            {
                this.LogError($"Nie udało się prawidłowo zgłosić ukończonego procesu '{licensedCzynnosc}', itemId: '{identifier}'", nameof(MakeLicensedCzynnosciWithinReservationAsync));
            }

            // The result only mirrors the server answer; server failures are logged, not thrown.
            return serverResponse.IsSuccessful;
        }
        #endregion

        #region Private helper methods

        /// <summary>
        /// Runs a synchronous callback and logs, rather than rethrows, any exception.
        /// </summary>
        private void ExecuteSafely(Action a)
        {
            try
            {
                a();
            }
            catch (Exception ex)
            {
                this.LogError(nameof(MakeLicensedCzynnosciWithinReservationRequest), ex, nameof(ExecuteSafely));
            }
        }

        /// <summary>
        /// Awaits the task so exceptions thrown asynchronously are caught and logged too, not only
        /// those thrown before the first await.
        /// </summary>
        private async Task ExecuteSafely(Func<Task> a)
        {
            try
            {
                await a();
            }
            catch (Exception ex)
            {
                this.LogError(nameof(MakeLicensedCzynnosciWithinReservationRequest), ex, nameof(ExecuteSafely));
            }
        }

        #endregion
    }
}
