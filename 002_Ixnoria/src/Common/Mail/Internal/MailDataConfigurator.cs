/*
 * Turns one ESender's account data into mail objects. The constructor copies the server,
 * addresses, credentials and ports once. ConfigureNewClient then builds an SMTP/IMAP client from
 * those copies, and CreateNewMessage builds a message from them. MailSender creates one of these
 * per instance and calls both methods for each send.
 */
using Ixnoria.Common.Mail.Configuration;

namespace Ixnoria.Common.Mail.Internal
{
    internal class MailDataConfigurator
    {
        private readonly string _senderServer;
        private readonly string _senderMail;
        private readonly string _senderName;
        private readonly string _senderUserName;
        private readonly string _senderPassword;
        private readonly MailConfiguration.IMAPPortEnum _senderImapPort;
        private readonly MailConfiguration.SMTPPortEnum _senderSmtpPort;

        public MailDataConfigurator(ESender sender)
        {
            // Every field is copied once at construction. The SenderMailName value is the From
            // address and the Email value is the login user name.
            _senderServer = sender.GetMailAddress().Server;
            _senderMail = sender.GetMailAddress().SenderMailName;
            _senderName = sender.GetMailAddress().Name;
            _senderUserName = sender.GetMailAddress().Email;
            _senderPassword = sender.GetMailAddress().Password;
            _senderImapPort = sender.GetMailAddress().ImapPort;
            _senderSmtpPort = sender.GetMailAddress().SmtpPort;
        }

        /// <summary>
        /// Each call returns a new client. The SMTP side uses the SenderMailName address and the
        /// display name as From, the IMAP side gets whatever folder the caller passes, and the
        /// fourth client argument is left null.
        /// </summary>
        public MailClient ConfigureNewClient(string imapSentCatalog)
        {
            var configSMTP = new SMTPConfiguration(_senderServer, _senderSmtpPort, _senderMail, _senderName);
            var configIMAP = new IMAPConfiguration(_senderServer, _senderImapPort, imapSentCatalog);

            return new MailClient(_senderUserName, _senderPassword, configSMTP, null, configIMAP);
        }

        public MailMessage CreateNewMessage(EmailData[] receiversData, EmailData[] bbcReceiversData, string header, string body)
        {
            // receiversData must hold at least one entry, or indexing throws. Its first entry
            // seeds the message constructor, and the loop below then adds every entry, the first
            // one included.
            var firstReceiver = receiversData[0];
            var mail = new MailMessage((_senderName, _senderMail), (firstReceiver.Name, firstReceiver.Email), header, body);
            foreach (var receiver in receiversData)
            {
                mail.AddReceiver(receiver.Name, receiver.Email);
            }
            foreach (var bbcReceiver in bbcReceiversData)
            {
                mail.AddBBCReceiver(bbcReceiver.Name, bbcReceiver.Email);
            }

            return mail;
        }


    }
}
