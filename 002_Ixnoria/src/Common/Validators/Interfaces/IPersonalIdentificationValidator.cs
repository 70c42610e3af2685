/*
 * Turns a number string into a PersonalIdentification value; does not extend IValidator.
 */
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Common.Validators.Interfaces;

public interface IPersonalIdentificationValidator
{
    PersonalIdentification Validate(string number);
}
