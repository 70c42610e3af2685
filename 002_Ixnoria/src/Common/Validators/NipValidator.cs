/*
 * Validates a NIP number: ten digits whose first nine, weighted by WEIGHT_TABLE, must sum to a
 * value that equals the tenth digit modulo 11.
 */
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.Validators
{
    public class NipValidator : IdentificationNumbersValidatorBase, INipValidator
    {
        private static readonly int[] WEIGHT_TABLE = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
        public override bool Validate(string nip)
        {
            var validatedIndentifierNumber = (nip.CleanNumberOnlyDigits() ?? string.Empty);
            if (validatedIndentifierNumber.Length != 10)
            {
                return false;
            }

            int suma = CalculateSuma(WEIGHT_TABLE, validatedIndentifierNumber);
            // For "1234563218" the weighted sum is 118 and 118 % 11 = 8, which matches the last
            // digit. A remainder of 10 can never equal a digit, so the number fails.
            suma %= 11;

            if (suma == ConvertCharToInt(validatedIndentifierNumber[9]))
            {
                return true;
            }

            return false;
        }
    }
}
