using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Data;
using Ixnoria.Common.Validators.Interfaces;

namespace Ixnoria.Common.Validators
{
    /// <summary>
    /// Tells the kind of a number from its form and validates it as that kind: 11 digits a PESEL,
    /// 10 a NIP, 9 or 14 a REGON, letters with digits an ID card or passport number.
    /// </summary>
    public class SmartValidator : ISmartValidator
    {
        public bool Validate(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
            {
                return false;
            }

            if (number.All(char.IsDigit))
            {
                return number.Length switch
                {
                    11 => new PeselValidator().Validate(number),
                    10 => new NipValidator().Validate(number),
                    9 or 14 => new RegonValidator().Validate(number),
                    _ => false
                };
            }

            return new NumerDowoduOsobistegoValidator().Validate(number) || new NumerPaszportuValidator().Validate(number);
        }

        public NumerTelefonu ValidatePhoneNumber(string number) => new NumerTelefonuValidator().Validate(number);

        public KodPocztowyValidationResult ValidateKodPocztowy(string kod) => new KodPocztowyValidator().ValidateKodPocztowy(kod);
    }
}
