/*
 * Base validation contract: a single string goes in and a yes-or-no answer comes out.
 */
namespace Ixnoria.Common.Validators.Interfaces;

public interface IValidator
{
    bool Validate(string number);
}
