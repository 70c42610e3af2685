using Ixnoria.Common.Validators.Interfaces;

namespace Ixnoria.Common.Validators
{
    public abstract class ValidatorBase : IValidator
    {
        public abstract bool Validate(string number);
    }
}
