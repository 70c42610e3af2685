namespace Ixnoria.Ognivo.Domain.Model.Exceptions;

/// <summary>
/// Texts of the letter elements' guard failures.
/// </summary>
public static class ExceptionMessages
{
    public const string RequiredFiled = "Pole wymagane nie zostało wypełnione";
}
