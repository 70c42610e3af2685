/*
 * Validator that also returns a detailed KodPocztowyValidationResult for one input string.
 */
using Ixnoria.Common.Validators.Data;

namespace Ixnoria.Common.Validators.Interfaces;

public interface IKodPocztowyValidator : IValidator
{
    KodPocztowyValidationResult ValidateKodPocztowy(string kodPocztowy);
}
