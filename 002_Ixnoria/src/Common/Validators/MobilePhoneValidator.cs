/*
 * Checks and normalises mobile numbers as nine digits: Validate strips "+48" and spaces and then
 * matches a pattern, while MakeNineDigitsMobilePhoneNumber keeps only digits and trims a longer
 * number down to its last nine.
 */
using Ixnoria.Utils.ExtensionMethods;

using System.Text.RegularExpressions;

namespace Ixnoria.Common.Validators
{
    public static class MobilePhoneValidator
    {
        private static string _pattern = @"^[1-9][0-9]{2}\x20?[0-9]{3}\x20?[0-9]{3}$";

        public static bool Validate(string number)
        {
            // Every "+48" is removed, wherever it occurs in the string. A null number throws here.
            var validatedText = number.Replace("+48", string.Empty).Replace(" ", string.Empty);
            // Because spaces are already stripped, the optional spaces in the pattern never take
            // effect; the pattern still rejects a leading zero.
            if (validatedText.Length == 9 && Regex.IsMatch(validatedText, _pattern))
            {
                return true;
            }
            return false;
        }

        public static string MakeNineDigitsMobilePhoneNumber(string number)
        {
            if (number == null)
            {
                return string.Empty;
            }

            string onlyDigits = number.MakeOnlyDigits();

            // Fewer than nine digits yields an empty string.
            if (onlyDigits.Length < 9)
            {
                return string.Empty;
            }

            string result;

            if (onlyDigits.Length > 9)
            {
                string prefix = onlyDigits.Substring(0, onlyDigits.Length - 9);

                // The extra leading digits only need to contain "48" somewhere: "0048123456789"
                // has prefix "0048" and gives "123456789", while prefix "49" gives an empty
                // string.
                if (prefix.Contains("48"))
                {
                    result = onlyDigits.Substring(onlyDigits.Length - 9, 9);
                }
                else
                {
                    return string.Empty;
                }

            }
            else
            {
                result = onlyDigits;
            }

            return result;
        }

    }
}
