/*
 * Turns flag combinations of EReceiver into the mail addresses declared through
 * EmailAddressAttribute on each single flag.
 */
using EnumsNET;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.Mail.Internal
{
    public static class EReceiverExtensionMethods
    {
        public static EmailData[] GetMailAddresses(this EReceiver receiver) => GetMailAddresses(new EReceiver[] { receiver });

        public static EmailData[] GetMailAddresses(this IEnumerable<EReceiver> receivers)
        {
            receivers = receivers?.ToArray() ?? Array.Empty<EReceiver>();
            if (receivers.Count() == 0)
                return Array.Empty<EmailData>();
            // Each receiver is split into its single flags and duplicates are removed, so A|B
            // together with B yields A and B once each.
            var receiversArray = receivers.SelectMany(x => FlagEnums.GetFlagMembers(x)).Distinct().Select(y => y.Value).ToArray();
            var result = receiversArray.Select(z => z.GetAttributeValue<EReceiver, EmailAddressAttribute, EmailData>(y => y.EmailData)).Where(x => x != null).ToArray();
            // Throws when any flag has no address, for example two flags but only one result, or
            // when no flags were found at all.
            if (receiversArray.Length == 0 || receiversArray.Length != result.Length)
                throw new InvalidOperationException(@"Some email receivers doest have emails set up.");
            return result;
        }
    }
}
