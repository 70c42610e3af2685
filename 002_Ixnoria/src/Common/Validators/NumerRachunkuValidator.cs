using System.Numerics;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.Validators
{
    /// <summary>
    /// Polish bank account number (NRB, 26 digits, with or without "PL"): the IBAN check, modulo 97 equal to 1.
    /// </summary>
    public class NumerRachunkuValidator : ValidatorBase, INumerRachunkuValidator
    {
        private const string PL_DIGITS = "2521";

        public override bool Validate(string numerRachunku)
        {
            var number = (numerRachunku.CleanNumberOnlyDigits() ?? string.Empty);
            if (number.Length != 26)
            {
                return false;
            }

            var rearranged = number.Substring(2) + PL_DIGITS + number.Substring(0, 2);
            return BigInteger.Parse(rearranged) % 97 == 1;
        }
    }
}
