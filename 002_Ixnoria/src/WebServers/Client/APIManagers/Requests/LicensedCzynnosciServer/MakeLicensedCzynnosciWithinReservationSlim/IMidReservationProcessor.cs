/*
 * Middle step of the reservation flow. It applies licensedOperation to the input elements under
 * the AnalyzedReservationResponseSlim that the make step returns, bounded by
 * maxDegreeOfParallelism, and passes the shared LicensedCzynnoscResult along. The optional
 * callbacks, each of which may be null, are named after the success, denied, failure and withdrawn
 * outcomes, plus a callback for a reported czynnosc that receives the item and its Identifier.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim
    .InternalLogic.Interfaces;

public interface IMidReservationProcessor
{
    Task ProcessLicensedOperationsAsync<T>(IEnumerable<LicensedCzynnoscElement<T>> inputWithIdentifiers, Func<T, Task> licensedOperation
        , AnalyzedReservationResponseSlim reservationData, LicensedCzynnoscResult<T> result
        , ELicensedCzynnosc licensedCzynnosc, EIxnoriaSoftware reportingSoftware, int maxDegreeOfParallelism
        , bool updateAccessTokenFromMemory, Func<T, Task>? onSuccess, Func<T, Task>? onDenied, Func<T, Task>? onFailure, Func<T, Task>? onWithdraw
        , Func<(T DataItem, string Identifier), Task>? onLicensedCzynnoscReported);
}
