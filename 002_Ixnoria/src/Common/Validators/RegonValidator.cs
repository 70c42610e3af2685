using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.Validators
{
    /// <summary>
    /// REGON of 9 or 14 digits; the check digit is the weighted sum modulo 11, where 10 counts as 0.
    /// </summary>
    public class RegonValidator : IdentificationNumbersValidatorBase, IRegonValidator
    {
        private static readonly int[] WEIGHT_TABLE_9 = { 8, 9, 2, 3, 4, 5, 6, 7 };
        private static readonly int[] WEIGHT_TABLE_14 = { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 };

        public override bool Validate(string regon)
        {
            var number = (regon.CleanNumberOnlyDigits() ?? string.Empty);
            var weightTable = number.Length switch
            {
                9 => WEIGHT_TABLE_9,
                14 => WEIGHT_TABLE_14,
                _ => null
            };
            if (weightTable == null)
            {
                return false;
            }

            int checkDigit = CalculateSuma(weightTable, number) % 11 % 10;
            return checkDigit == ConvertCharToInt(number[number.Length - 1]);
        }
    }
}
