/*
 * Read-only account settings for one mail sender: login, address, display name, password, server,
 * and the IMAP and SMTP ports.
 */
using System;
using Ixnoria.Common.Mail.Configuration;

namespace Ixnoria.Common.Mail.Internal;

public class EmailSenderData
{
    private readonly string _email;
    private readonly string _senderMailName;
    private readonly string _name;
    private readonly string _password;
    private readonly string _server;
    private readonly MailConfiguration.IMAPPortEnum _imapPort;
    private readonly MailConfiguration.SMTPPortEnum _smtpPort;

    /// <summary>
    /// Only one host is stored, so IMAP and SMTP both use the same server.
    /// </summary>
    public EmailSenderData(string email, string senderMailName, string name, string password, string server, int imapPort, int smtpPort)
    {
        _email = email;
        _senderMailName = senderMailName;
        _name = name;
        _password = password;
        _server = server;
        // The enum casts accept any int, so a port outside the named values, such as 2525, is kept
        // as a numeric enum value rather than rejected.
        _imapPort = (MailConfiguration.IMAPPortEnum)imapPort;
        _smtpPort = (MailConfiguration.SMTPPortEnum)smtpPort;
    }

    public string Email => _email;

    public string SenderMailName => _senderMailName;

    public string Name => _name;

    /// <summary>
    /// The setting IXNORIA_MAIL_PASSWORD (an environment variable) supplies the sender's password; without it the attribute's value is used.
    /// </summary>
    public string Password => Environment.GetEnvironmentVariable("IXNORIA_MAIL_PASSWORD") ?? _password;

    public string Server => _server;

    public MailConfiguration.IMAPPortEnum ImapPort => _imapPort;

    public MailConfiguration.SMTPPortEnum SmtpPort => _smtpPort;
}
