/*
 * Reports that no license matches a software Guid and organization id pair as a 404 response. It
 * has the same constructor shape and properties as the multiple-found response and maps to
 * LicenseNotFoundBySoftwareIdAndOrganizationId.
 */
using System;
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class LicenseNotFoundBySoftwareIdAndOrganizationIdNegativeResponse : NegativeResponse
{
    public LicenseNotFoundBySoftwareIdAndOrganizationIdNegativeResponse(Guid softwareId, string organizationId)
    {
        SoftwareId = softwareId;
        OrganizationId = organizationId;
    }

    /// <summary>
    /// SoftwareId goes through string.Format, so the Guid appears in its default hyphenated form;
    /// both ids are labelled in the text.
    /// </summary>
    public override string UserFriendlyMessage => string.Format("Próba pozyskania nieistniejącej licencji: SoftwareId: {0}, OrganizationId: {1}", SoftwareId, OrganizationId);

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

    public Guid SoftwareId { get; }

    public string OrganizationId { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.LicenseNotFoundBySoftwareIdAndOrganizationId,
            UserFriendlyMessage, HttpStatusCode);

        return webServerError;
    }
}
