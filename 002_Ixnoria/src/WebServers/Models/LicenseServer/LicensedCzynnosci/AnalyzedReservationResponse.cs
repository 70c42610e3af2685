/*
 * Wraps a reservation response together with the identifiers the caller requested. It splits those
 * identifiers into the ones the response reports as used before and the ones that are new. Every
 * other property passes straight through to the wrapped response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

public class AnalyzedReservationResponse
{
    private readonly ReservationResponse _response;

    public AnalyzedReservationResponse(ReservationResponse response, IEnumerable<string> requestedIdentifiers)
    {
        _response = response;
        // Copied to an array once, so the caller's sequence is not enumerated again on later
        // reads.
        AllRequestedIdentifiers = requestedIdentifiers.ToArray();
        // Except already returns distinct elements. For example, requested [a, b, b, c] with
        // used-before [b] gives [a, c].
        NewUniqueRequestedIdentifiers = AllRequestedIdentifiers.Except(response.IdentifiersUsedBefore)
            .Distinct().ToArray();
    }

    public IEnumerable<string> AllRequestedIdentifiers { get; }
    public IEnumerable<string> NewUniqueRequestedIdentifiers { get; }
    public IEnumerable<string> IdentifiersUsedBefore => _response.IdentifiersUsedBefore;
    public ILicenseAggregate UpdatedLicenseData => _response.UpdatedLicenseData;

    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid ReservationId => _response.ReservationId;

    public int ReservationID => _response.ReservationID;

    public int GrantedAmount => _response.GrantedAmount;
    public EReservationResponse ResponseType => _response.ResponseType;

    public bool WasReservationGranted => _response.WasReservationGranted;
}
