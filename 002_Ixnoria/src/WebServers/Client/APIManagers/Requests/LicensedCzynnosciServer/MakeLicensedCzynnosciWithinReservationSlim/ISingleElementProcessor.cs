/*
 * Per-element step inside a reservation. It takes the action, one LicensedCzynnoscElement<T>, the
 * czynnosc kind, the reporting software, the reservation data and the shared result.
 * abortOperationIndicator is a struct passed by value, so the callee cannot replace the caller's
 * holder. onLicensedCzynnoscReported may be null.
 */
using System;
using System.Threading.Tasks;

using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Utils;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim
    .InternalLogic.Interfaces;

internal interface ISingleElementProcessor
{
    Task ProcessSingleElementAsync<T>(Func<T, Task> action, LicensedCzynnoscElement<T> data, ELicensedCzynnosc licensedCzynnosc
        , EIxnoriaSoftware reportingSoftware, AnalyzedReservationResponseSlim reservationData, ValueHolder<Void> abortOperationIndicator
        , LicensedCzynnoscResult<T> result, bool updateAccessTokenFromMemory
        , Func<(T DataItem, string Identifier), Task>? onLicensedCzynnoscReported);
}
