/*
 * Outcome of a mail operation: OK is the zero value, and the other members name the stage that
 * failed or a certificate problem.
 */
namespace Ixnoria.Common.Mail
{
    public enum MailResultEnum
    {
        OK,

        Failed,

        FailedToConnect,

        FailedToAuth,

        FailedToSend,

        FailedToWrite,

        FailedToReceive,

        InvalidCertificate
    }
}
