/*
 * Builds the same new and used-before split as the non-slim wrapper, but from a response that
 * carries compressed identifier lists. Whichever list is present is decompressed with the supplied
 * compressor, and the other list is derived as the requested identifiers minus it. Used-before
 * wins when both lists are present. When neither is present, every requested identifier counts as
 * new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.WebServers.Models.Compression;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

public class AnalyzedReservationResponseSlim
{
    private readonly IWebModelsCompressor _webModelsCompressor;
    private readonly ReservationResponseSlim _response;

    public AnalyzedReservationResponseSlim(
        IWebModelsCompressor webModelsCompressor,
        ReservationResponseSlim response, IEnumerable<string> requestedIdentifiers)
    {
        _webModelsCompressor = webModelsCompressor;
        _response = response;
        AllRequestedIdentifiers = requestedIdentifiers.ToArray();

        // A null or whitespace-only compressed string counts as absent, so control moves on to the
        // next branch.
        if (!string.IsNullOrWhiteSpace(response.RequestedIdentifiersUsedBeforeCompressed))
        {
            // The decompressed list is deduplicated. For example, requested [a, b, c] with
            // decompressed used-before [b, b] gives used-before [b] and new [a, c].
            IdentifiersUsedBefore =
                response.GetRequestedIdentifiersUsedBefore(_webModelsCompressor).ToArray().Distinct().ToArray();

            NewUniqueRequestedIdentifiers =
                AllRequestedIdentifiers.Except(IdentifiersUsedBefore)
                    .Distinct().ToArray();
        }
        else if (!string.IsNullOrWhiteSpace(response.RequestedNewIdentifiersCompressed))
        {
            // Mirrors the branch above: here the response names the new identifiers, so
            // used-before becomes the requested identifiers minus the new ones.
            NewUniqueRequestedIdentifiers =
                response.GetRequestedNewIdentifiers(_webModelsCompressor).ToArray().Distinct().ToArray();

            IdentifiersUsedBefore =
                AllRequestedIdentifiers.Except(NewUniqueRequestedIdentifiers)
                    .Distinct().ToArray();
        }
        else
        {
            // With no compressed list, nothing is known to be used before, so every distinct
            // requested identifier is treated as new.
            NewUniqueRequestedIdentifiers = AllRequestedIdentifiers.Distinct().ToArray();
            IdentifiersUsedBefore = Array.Empty<string>();
        }
    }

    public ReservationResponseSlim RawResponse => _response;
    public IEnumerable<string> AllRequestedIdentifiers { get; }
    public IEnumerable<string> NewUniqueRequestedIdentifiers { get; }
    public IEnumerable<string> IdentifiersUsedBefore { get; }
    public Guid ReservationId => RawResponse.ReservationId;
    public int ReservationId_INT => RawResponse.ReservationID;
    public int GrantedAmount => RawResponse.GrantedAmount;
    public EReservationResponse ResponseType => RawResponse.ResponseType;

    /// <summary>
    /// Calls a method on the raw response rather than reading a property, unlike the non-slim
    /// wrapper.
    /// </summary>
    public bool WasReservationGranted => RawResponse.WasReservationGranted();
}
