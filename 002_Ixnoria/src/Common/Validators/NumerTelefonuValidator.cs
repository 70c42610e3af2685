using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;

namespace Ixnoria.Common.Validators
{
    /// <summary>
    /// Brings a Polish phone number to its nine digits and tells a mobile number from a landline by
    /// the numbering plan's mobile prefixes.
    /// </summary>
    public class NumerTelefonuValidator : INumerTelefonuValidator
    {
        private static readonly string[] MOBILE_PREFIXES = { "45", "50", "51", "53", "57", "60", "66", "69", "72", "73", "78", "79", "88" };

        public NumerTelefonu Validate(string number)
        {
            var nineDigits = MobilePhoneValidator.MakeNineDigitsMobilePhoneNumber(number);
            var isValid = nineDigits.Length == 9 && MobilePhoneValidator.Validate(nineDigits);

            return new NumerTelefonu
            {
                Number = isValid ? nineDigits : number,
                IsValid = isValid,
                TypNumeru = isValid
                    ? (MOBILE_PREFIXES.Contains(nineDigits.Substring(0, 2)) ? ETypNumeruTelefonu.Komorkowy : ETypNumeruTelefonu.Stacjonarny)
                    : null
            };
        }
    }
}
