/*
 * Signals that a lookup by software Guid and organization id matched more than one license, an
 * ambiguous query. It carries both ids and yields a WebServerError with
 * LicenseMultipleFoundBySoftwareIdAndOrganizationId and status 404.
 */
using System;
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class LicenseMultipleFoundBySoftwareIdAndOrganizationIdNegativeResponse : NegativeResponse
{
    public LicenseMultipleFoundBySoftwareIdAndOrganizationIdNegativeResponse(Guid softwareId, string organizationId)
    {
        SoftwareId = softwareId;
        OrganizationId = organizationId;
    }

    /// <summary>
    /// string.Format renders the Guid in its default form of five hyphenated hex groups
    /// (8-4-4-4-12); a null OrganizationId leaves the {1} slot empty.
    /// </summary>
    public override string UserFriendlyMessage => string.Format("Znaleziono wiele licencji pasujących do SoftwareId: {0} oraz OrganizationId {1}! Ambiwalentne zapytanie do serwera.", SoftwareId, OrganizationId);

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

    public Guid SoftwareId { get; }

    public string OrganizationId { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.LicenseMultipleFoundBySoftwareIdAndOrganizationId,
            UserFriendlyMessage, HttpStatusCode);

        return webServerError;
    }
}
