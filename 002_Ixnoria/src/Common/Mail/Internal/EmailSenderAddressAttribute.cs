/*
 * An attribute that holds one sender account as EmailSenderData; user becomes Email, address
 * becomes SenderMailName, displayName becomes Name and imapHost becomes Server.
 */
using System;

namespace Ixnoria.Common.Mail.Internal;

internal class EmailSenderAddressAttribute : Attribute
{
    private readonly EmailSenderData _emailSenderData;

    public EmailSenderAddressAttribute(string user, string address, string displayName, string password, string imapHost, int imapPort, int smtpPort)
    {
        _emailSenderData = new EmailSenderData(user, address, displayName, password, imapHost, imapPort, smtpPort);
    }

    public EmailSenderData EmailSenderData => _emailSenderData;
}
