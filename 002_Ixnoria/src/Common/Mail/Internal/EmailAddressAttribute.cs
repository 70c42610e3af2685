/*
 * An attribute that carries one address and display name as an EmailData built once at
 * construction.
 */
using System;

namespace Ixnoria.Common.Mail.Internal;

internal class EmailAddressAttribute : Attribute
{
    private readonly EmailData _emailData;

    public EmailAddressAttribute(string email, string name)
    {
        _emailData = new EmailData(email, name);
    }

    public EmailData EmailData => _emailData;
}
