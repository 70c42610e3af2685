/*
 * Accepts a KRS number when its digits-only form is exactly ten characters long; no checksum is
 * computed.
 */
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.Validators
{
    public class KrsValidator : IdentificationNumbersValidatorBase, IKrsValidator
    {
        public override bool Validate(string krs)
        {
            var length = (krs.CleanNumberOnlyDigits() ?? string.Empty).Length;
            if (length != 10)
            {
                return false;
            }

            return true;
        }
    }
}
