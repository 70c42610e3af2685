/*
 * Validator that combines phone-number and KodPocztowy checks with the boolean Validate inherited
 * from IValidator.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Data;

namespace Ixnoria.Common.Validators.Interfaces;

public interface ISmartValidator : IValidator
{
    NumerTelefonu ValidatePhoneNumber(string number);
    KodPocztowyValidationResult ValidateKodPocztowy(string kod);
}
