/*
 * Pairs a validation outcome with its accumulated error text, and ToString formats both into one
 * message.
 */
namespace Ixnoria.Common.IoC.Validation;

internal struct TypeValidationResult
{
    public bool IsValid;
    public string ExceptionMessage;

    public override string ToString()
    {
        return $"Walidacja zakończyła się wynikiem: {IsValid}. {ExceptionMessage}";
    }
}
