/*
 * Splits a batch of licensed-operation elements by the outcome of a reservation. It runs the
 * licensed operation for elements that fit the granted amount or whose identifiers were reserved
 * before, and marks the rest as denied. The elements that run go through the single-element
 * processor in parallel, sharing one abort indicator and the result object. Afterwards every
 * element, denied ones included, is stored on the result and gets the callback that matches its
 * Result, so this stage relies on the first stage having set Result on each element it ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using Dasync.Collections;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic;

internal class MidReservationProcessor : IMidReservationProcessor, ILoggable
{
    private readonly ISingleElementProcessor _singleElementProcessor;
    private readonly ISafeExecutor _safeExecutor;

    public MidReservationProcessor(
        ISingleElementProcessor singleElementProcessor,
        ISafeExecutor safeExecutor)
    {
        _singleElementProcessor = singleElementProcessor;
        _safeExecutor = safeExecutor;
    }

    public async Task ProcessLicensedOperationsAsync<T>(
        IEnumerable<LicensedCzynnoscElement<T>> inputWithIdentifiers,
        Func<T, Task> licensedOperation,
        AnalyzedReservationResponseSlim reservationData,
        LicensedCzynnoscResult<T> result,
        ELicensedCzynnosc licensedCzynnosc,
        EIxnoriaSoftware reportingSoftware,
        int maxDegreeOfParallelism,
        bool updateAccessTokenFromMemory,
        Func<T, Task> onSuccess,
        Func<T, Task> onDenied,
        Func<T, Task> onFailure,
        Func<T, Task> onWithdraw,
        Func<(T DataItem, string Identifier), Task> onLicensedCzynnoscReported)
    {
        // Each callback runs through the safe executor. An Unspecified or unknown Result throws,
        // and the catch below logs it, so one misclassified element is skipped without stopping
        // the rest of the batch.
        async Task ProcessSingleElement(LicensedCzynnoscElement<T> data)
        {
            try
            {
                var outcome = data.Result;

                switch (outcome)
                {
                    case ELicensedCzynnoscElementResult.Unspecified:
                        throw new InvalidOperationException("Element was added to results list but result type was never specified");
                    case ELicensedCzynnoscElementResult.Failure:
                        await _safeExecutor.ExecuteSafelyAsync(async () => await onFailure(data.DataItem));
                        break;
                    case ELicensedCzynnoscElementResult.Success:
                        await _safeExecutor.ExecuteSafelyAsync(async () => await onSuccess(data.DataItem));
                        break;
                    case ELicensedCzynnoscElementResult.Denied:
                        await _safeExecutor.ExecuteSafelyAsync(async () => await onDenied(data.DataItem));
                        break;
                    case ELicensedCzynnoscElementResult.Withdrawn:
                        await _safeExecutor.ExecuteSafelyAsync(async () => await onWithdraw(data.DataItem));
                        break;
                    default:
                        throw new InvalidOperationException("Element was added to results list but result type was never specified");
                }
            }
            catch (Exception ex)
            {
                this.LogError(nameof(ProcessSingleElement), ex);
            }
        }

        // Keeps only inputs whose identifier is newly requested and groups them by identifier in
        // input order. The granted amount therefore counts identifiers, not elements, so several
        // elements sharing one identifier use a single slot.
        var processingData = inputWithIdentifiers
            .Join(reservationData.NewUniqueRequestedIdentifiers, x => x.Identifier, x => x, (x, _) => x)
            .ToLookup(x => x.Identifier)
            .ToArray();

        // A refused reservation counts as zero granted, which sends every new identifier to the
        // denied branch below.
        var grantedData = reservationData.WasReservationGranted
            ? reservationData.GrantedAmount
            : 0;

        // Takes the elements of the first grantedData identifier groups. For example, with new
        // identifiers A, B and C, two elements for A and GrantedAmount 2, this holds both A
        // elements and the B element.
        var surplus = processingData
            .Take(grantedData)
            .SelectMany(x => x)
            .ToArray();

        // The remaining groups (C in that example) are marked Denied. ToArray forces the Select,
        // so the mark is applied here, before these elements join the results.
        var toBeHandled = grantedData < reservationData.NewUniqueRequestedIdentifiers.Count()
            ? processingData
                .Skip(grantedData)
                .SelectMany(x => x)
                .Select(x =>
                {
                    x.Result = ELicensedCzynnoscElementResult.Denied;

                    return x;
                })
                .ToArray()
            : Array.Empty<LicensedCzynnoscElement<T>>()
            ;

        // Elements whose identifier was reserved earlier run without counting against the granted
        // amount.
        var previouslyReserved = inputWithIdentifiers
            .Join(reservationData.IdentifiersUsedBefore, x => x.Identifier, x => x, (x, _) => x)
            .ToLookup(x => x.Identifier)
            .SelectMany(x => x)
            .ToArray();

        var all = surplus
            .Concat(previouslyReserved)
            .ToArray();

        // A single holder is shared by every parallel call, so all elements in this batch see the
        // same abort signal.
        var abortOperationIndicator = new ValueHolder<Void>();

        // Runs at most maxDegreeOfParallelism elements at a time. Denied elements are never passed
        // to licensedOperation.
        await all.ParallelForEachAsync(
            data => _singleElementProcessor.ProcessSingleElementAsync(
                action: licensedOperation,
                data: data,
                licensedCzynnosc: licensedCzynnosc,
                reportingSoftware: reportingSoftware,
                reservationData: reservationData,
                abortOperationIndicator: abortOperationIndicator,
                result: result,
                updateAccessTokenFromMemory: updateAccessTokenFromMemory,
                onLicensedCzynnoscReported: onLicensedCzynnoscReported),
            maxDegreeOfParallelism);

        var allSortOfProcessed = all
            .Concat(toBeHandled)
            .ToArray();

        // ProcessedItems is filled before any outcome callback runs.
        result.ProcessedItems = allSortOfProcessed.ToList();

        await allSortOfProcessed.ParallelForEachAsync(ProcessSingleElement, maxDegreeOfParallelism);
    }
}
