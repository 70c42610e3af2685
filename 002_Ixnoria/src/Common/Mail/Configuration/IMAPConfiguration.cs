/*
 * An IMAP server and port together with the name of the folder for sent mail; the port is given as
 * a named IMAP value or as a raw number.
 */
namespace Ixnoria.Common.Mail.Configuration
{
    public class IMAPConfiguration : MailConfiguration
    {
        public string SentCatalog { get; private set; }

        public IMAPConfiguration(string server, IMAPPortEnum port, string sentCatalog) : base(server, (int)port)
        {
            SentCatalog = sentCatalog;
        }
        public IMAPConfiguration(string server, int port, string sentCatalog) : base(server, port)
        {
            SentCatalog = sentCatalog;
        }
    }
}
