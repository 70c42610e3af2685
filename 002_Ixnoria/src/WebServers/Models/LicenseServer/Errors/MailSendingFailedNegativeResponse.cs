/*
 * Reports that sending an email failed as a 500 response carrying both the recipient and the mail
 * sender's result text. It is converted to a WebServerError with MailSendingFailed.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class MailSendingFailedNegativeResponse : NegativeResponse
{
    public MailSendingFailedNegativeResponse(string mailSendingResult, string receiverEmail)
    {
        MailSendingResult = mailSendingResult;
        ReceiverEmail = receiverEmail;
    }

    /// <summary>
    /// Format places ReceiverEmail first and MailSendingResult second, reversing the constructor's
    /// parameter order; each value is wrapped in escaped double quotes.
    /// </summary>
    public override string UserFriendlyMessage => string.Format("Próba wysłania wiadomości do odbiorcy: \"{0}\", niepowodzenie. Zwrócony rezultat: \"{1}\"", ReceiverEmail, MailSendingResult);

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.InternalServerError;

    public string MailSendingResult { get; }

    public string ReceiverEmail { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.MailSendingFailed, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
