/*
 * Reserves a licensed action for a set of element identifiers and wraps the server's reply for
 * analysis. The public method pulls the identifiers from the input and passes them to the core
 * method. The core method calls the injected request object, records the request id on the
 * caller's result, throws on failure and unwraps the reply data. That reply is then combined with
 * the same identifiers and the compressor into an analyzed response.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.Compression;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using Optional.Unsafe;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic;

internal class MakeReservationProcessor : IMakeReservationProcessor
{
    private readonly MakeReservationForLicensedCzynnoscSlimRequest _makeReservationRequest;
    private readonly IWebModelsCompressor _webModelsCompressor;

    public MakeReservationProcessor(MakeReservationForLicensedCzynnoscSlimRequest makeReservationRequest,
        IWebModelsCompressor webModelsCompressor)
    {
        _makeReservationRequest = makeReservationRequest;
        _webModelsCompressor = webModelsCompressor;
    }

    public async Task<AnalyzedReservationResponseSlim> MakeReservationAsync<T>(
        LicensedCzynnoscResult<T> result,
        IEnumerable<LicensedCzynnoscElement<T>> input,
        ELicensedCzynnosc licensedCzynnosc,
        EIxnoriaSoftware reportingSoftware,
        bool requestIgnoringLimitIfLicenseIsFull,
        bool updateAccessTokenFromMemory)
    {
        // The identifiers are materialized once into an array. The same identifiers therefore
        // reach both the request and the analyzed response, and the input sequence is enumerated
        // only once.
        var requestedIdentifiers = input.Select(x => x.Identifier).ToArray();

        var response = await MakeReservationCoreAsync(
            result,
            licensedCzynnosc,
            reportingSoftware,
            requestedIdentifiers,
            requestIgnoringLimitIfLicenseIsFull,
            updateAccessTokenFromMemory);

        var output = new AnalyzedReservationResponseSlim(_webModelsCompressor, response, requestedIdentifiers);

        return output;
    }

    private async Task<ReservationResponseSlim> MakeReservationCoreAsync<T>(
        LicensedCzynnoscResult<T> result,
        ELicensedCzynnosc licensedCzynnosc,
        EIxnoriaSoftware reportingSoftware,
        IEnumerable<string> requestedIdentifiers,
        bool requestIgnoringLimitIfLicenseIsFull,
        bool updateAccessTokenFromMemory)
    {
        var makeReservationResponse = await _makeReservationRequest
            .MakeReservationForLicensedCzynnoscAsync(licensedCzynnosc, reportingSoftware, requestedIdentifiers,
                requestIgnoringLimitIfLicenseIsFull, updateAccessTokenFromMemory);
        // The request id is stored on the result before the failure check, so it is recorded even
        // when ThrowIfFailure throws.
        result.MakeReservationRequestId = makeReservationResponse.RequestId;
        makeReservationResponse.ThrowIfFailure();

        // ValueOrFailure throws if Data holds no value, so a successful response without data
        // still surfaces as an exception.
        var response = makeReservationResponse.Data.ValueOrFailure();

        return response;
    }
}
