/*
 * Turns a number string into a NumerTelefonu value; does not extend IValidator.
 */
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Common.Validators.Interfaces;

public interface INumerTelefonuValidator
{
    NumerTelefonu Validate(string number);
}
