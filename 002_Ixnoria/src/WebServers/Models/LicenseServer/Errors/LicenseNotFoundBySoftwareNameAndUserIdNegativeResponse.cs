/*
 * Reports a 404 when listing licenses for a user finds no software with the given name. It stores
 * the software name and user id and converts to a WebServerError with
 * LicenseNotFoundBySoftwareNameAndUserId.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class LicenseNotFoundBySoftwareNameAndUserIdNegativeResponse : NegativeResponse
{
    public LicenseNotFoundBySoftwareNameAndUserIdNegativeResponse(string softwareName, string userID)
    {
        SoftwareName = softwareName;
        UserID = userID;
    }

    /// <summary>
    /// Unlike the single-license lookups, this message speaks of fetching a list of licenses, and
    /// it names the software as the missing item.
    /// </summary>
    public override string UserFriendlyMessage => "Próba pozyskania listy licencji dla nieistniejącego oprogramowania: SoftwareName: " + SoftwareName + ", UserID: " + UserID;

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

    public string SoftwareName { get; }

    public string UserID { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(
            EWebServerError.LicenseNotFoundBySoftwareNameAndUserId, UserFriendlyMessage, HttpStatusCode);

        return webServerError;
    }
}
