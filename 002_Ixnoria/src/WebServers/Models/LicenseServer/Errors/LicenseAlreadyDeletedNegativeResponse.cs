/*
 * Rejects an operation on an already deleted license with a 400 response naming the license and
 * its deletion date, then maps it to a WebServerError with LicenseAlreadyDeleted.
 */
using System;
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class LicenseAlreadyDeletedNegativeResponse : NegativeResponse
{
    public LicenseAlreadyDeletedNegativeResponse(string licenseID, DateTime deletionTime)
    {
        LicenseID = licenseID;
        DeletionTime = deletionTime;
    }

    /// <summary>
    /// ToShortDateString drops the time of day and formats with the current culture, so the same
    /// DeletionTime can read differently on servers with other culture settings.
    /// </summary>
    public override string UserFriendlyMessage => "Próba operacji na już usuniętej licencji LicenseID = " + LicenseID + " z dnia usunięcia: " + DeletionTime.ToShortDateString();

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string LicenseID { get; }

    public DateTime DeletionTime { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.LicenseAlreadyDeleted, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
