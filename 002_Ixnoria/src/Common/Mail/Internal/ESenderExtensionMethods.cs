/*
 * Reads the sender account data attached to an ESender value through its
 * EmailSenderAddressAttribute.
 */
using System;

namespace Ixnoria.Common.Mail.Internal
{
    public static class ESenderExtensionMethods
    {

        public static EmailSenderData GetMailAddress(this ESender sender)
        {
            var emailSenderData = sender.GetAttributeValue<ESender, EmailSenderAddressAttribute, EmailSenderData>(att => att.EmailSenderData);
            // A null result means the attribute is missing, and throwing here means no caller ever
            // receives null.
            if (emailSenderData == null)
            {
                throw new InvalidOperationException($"Sender {sender} does not have {nameof(EmailSenderAddressAttribute)} attribute assigned");
            }

            return emailSenderData;
        }

    }
}
