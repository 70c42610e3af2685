/*
 * An SMTP server and port with the sender's address and display name; the port is a named value or
 * any int.
 */
namespace Ixnoria.Common.Mail.Configuration;

public class SMTPConfiguration : MailConfiguration
{
    public SMTPConfiguration(string server, SMTPPortEnum port, string senderAddress, string senderName) : base(server, (int)port, senderAddress, senderName)
    {
    }

    public SMTPConfiguration(string server, int port, string senderAddress, string senderName) : base(server, port, senderAddress, senderName)
    {
    }
}
