using System;

namespace Ixnoria.Common.Mail.Internal;

/// <summary>
/// Attaches the full sender account and server settings to an enum member.
/// </summary>
internal class EmailSenderAddressAttribute : Attribute
{
    private readonly EmailSenderData _emailSenderData;

    public EmailSenderAddressAttribute(string email, string senderMailName, string name, string password, string server, int imapPort, int smtpPort)
    {
        _emailSenderData = new EmailSenderData(email, senderMailName, name, password, server, imapPort, smtpPort);
    }

    public EmailSenderData EmailSenderData => _emailSenderData;
}
