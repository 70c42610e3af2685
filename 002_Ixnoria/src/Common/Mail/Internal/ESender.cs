/*
 * Lists the sender mailboxes, each with its login, address, display name, password, IMAP host and
 * ports stored in an EmailSenderAddress attribute. The using directive brings in MailConfiguration
 * for the IMAP port enum.
 */
using Ixnoria.Common.Mail.Configuration;

namespace Ixnoria.Common.Mail.Internal
{
    public enum ESender
    {
        /// <summary>
        /// The IMAP port is an IMAPPortEnum member cast to int to fit the int parameter, which
        /// keeps it a constant as attribute arguments require, while the SMTP port is given as a
        /// literal.
        /// </summary>
        [EmailSenderAddress(
            user: "overlord@mailer.example",
            address: "overlord@mailer.example",
            displayName: "Listonosz",
            password: "<PASSWORD>",
            imapHost: "mail.mailer.example",
            imapPort: (int)MailConfiguration.IMAPPortEnum.IMAPSSL,
            smtpPort: 465)]
        OverlordAddress = 0x00,

        /// <summary>
        /// Here user and address hold different values, so the two fields are set separately.
        /// </summary>
        [EmailSenderAddress(
            user: "postman.account@mailer.example",
            address: "postman@mailer.example",
            displayName: "Listonosz",
            password: "<PASSWORD>",
            imapHost: "mail.mailer.example",
            imapPort: (int)MailConfiguration.IMAPPortEnum.IMAPSSL,
            smtpPort: 465)]
        ListonoszIxnoria = 0x1,
    }
}
