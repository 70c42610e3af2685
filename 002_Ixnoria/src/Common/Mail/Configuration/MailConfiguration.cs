/*
 * Holds the base server settings shared by the IMAP, POP3 and SMTP configurations, plus enums of
 * the usual port numbers for each protocol. The constructors that take an enum cast it to int
 * before passing it here.
 */
namespace Ixnoria.Common.Mail.Configuration;

public class MailConfiguration
{
    public virtual string Server { get; private set; }
    public virtual int Port { get; private set; }
    public virtual string SenderAddress { get; private set; }
    public virtual string SenderName { get; private set; }

    internal MailConfiguration(string server, int port, string senderAddress, string senderName)
    {
        Server = server;
        Port = port;
        SenderAddress = senderAddress;
        SenderName = senderName;
    }

    /// <summary>
    /// Leaves SenderAddress and SenderName null, for configurations that receive mail and have no
    /// sender.
    /// </summary>
    internal MailConfiguration(string server, int port)
    {
        Server = server;
        Port = port;
    }

    public enum IMAPPortEnum
    {
        IMAP = 143,
        IMAPSSL = 993
    }

    public enum POP3PortEnum
    {
        POP3 = 110,
        POP3SSL = 995,
    }

    public enum SMTPPortEnum
    {
        SMTP1 = 587,
        SMTP2 = 465,
        SMTPSSL = 965
    }

    public enum ProtocolEnum
    {
        POP3,
        IMAP,
        SMTP
    }
}
