/*
 * Validates a postal code by reducing it to digits and accepting exactly five, then returns it
 * normalised as two digits, a hyphen and three digits; Validate reduces that result to a bool.
 */
using Ixnoria.Common.Validators.Data;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.Validators
{
    public class KodPocztowyValidator : IKodPocztowyValidator
    {
        public bool Validate(string number)
        {
            var validationResult = ValidateKodPocztowy(number);
            return validationResult.IsValid;
        }

        public KodPocztowyValidationResult ValidateKodPocztowy(string kodPocztowy)
        {
            if (string.IsNullOrWhiteSpace(kodPocztowy))
            {
                // Blank input gives a null code in the result.
                return new KodPocztowyValidationResult(null, false);
            }

            // A null result from the digit cleaner becomes empty, so the length check below
            // rejects it.
            string validCode = kodPocztowy.CleanNumberOnlyDigits() ?? string.Empty;

            if (validCode.Length != 5)
            {
                // On failure the original input is returned unchanged, not the cleaned digits.
                return new KodPocztowyValidationResult(kodPocztowy, false);
            }

            string codePart1 = validCode.Substring(0, 2);
            string codePart2 = validCode.Substring(2, 3);

            // For example, "12345" becomes "12-345".
            string outputResult = codePart1 + "-" + codePart2;

            return new KodPocztowyValidationResult(outputResult, true);
        }
    }
}
