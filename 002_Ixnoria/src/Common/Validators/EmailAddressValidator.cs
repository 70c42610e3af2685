/*
 * Accepts an e-mail address only when the whole string matches one case-insensitive pattern.
 */
using System.Text.RegularExpressions;

namespace Ixnoria.Common.Validators
{
    public static class EmailAddressValidator
    {
        public static bool Validate(string emailAddress)
        {
            string pattern = @"^(?("")("".+?(?<!\\)""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
            @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$";

            // A new Regex is built on every call; ExplicitCapture keeps the unnamed groups from
            // capturing.
            var regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
            Match match = regex.Match(emailAddress);

            // The index and length checks also require the match to span the entire input. A null
            // address makes Regex.Match throw ArgumentNullException.
            return match.Success && match.Index == 0 && match.Length == emailAddress.Length;
        }
    }
}
