namespace Ixnoria.Common.IoC.Validation;

using global::Ixnoria.Common.IoC.Data;
using System;
using System.Reflection;

/// <summary>
/// Klasa realizująca walidację rejestrowanego implementatora typu.
/// </summary>
internal class TypeValidator
{
    /// <summary>
    /// Walidacja zarejestrowanego typu.
    /// </summary>
    /// <param name="unit">
    /// Rejetrowana na kontenerze implementacja.
    /// </param>
    public TypeValidationResult ValidateRegisteredType(RegistrationUnit unit)
    {
        // A registration with a factory method skips every check below and is always valid.
        if (unit.FactoryMethodProvided)
        {
            return new TypeValidationResult { IsValid = true, ExceptionMessage = string.Empty };
        }

        // Zmienne wykorzystywane do stworzenia komunikatu błędu
        bool isValid = true;
        // Each failed check appends a message that starts with a space; a valid type keeps the
        // empty string.
        string exceptionMessage = string.Empty;
        Type type = unit.ImplementationType;

        // Konstruktory obiektu
        ConstructorInfo[] constructors = type.GetConstructors();

        // Zmienne logiczne sprawdzające warunki walidacji
        bool hasNoConstructors = constructors.Length < 1;
        // GetConstructors returns public instance constructors only, so a type whose constructors
        // are all non-public fails as having none.
        bool hasMultipleConstructors = constructors.Length > 1;
        // An interface also reports IsAbstract and has no constructors, so it collects three
        // messages.
        bool isInterface = type.IsInterface;
        bool isAbstract = type.IsAbstract;

        // Sprawdzanie warunku braku konstruktora
        if (hasNoConstructors)
        {
            isValid = false;
            exceptionMessage += $" [Rejestracja typu {type.Name} nie posiada konstruktora]";
        }

        // Sprawdzanie warunku posiadania więcej niż jednego konstruktora
        if (hasMultipleConstructors)
        {
            isValid = false;
            exceptionMessage += $" [Rejestracja typu {type.Name} posiada więcej niż jeden konstruktor]";
        }

        // Sprawdzanie warunku posiadania typu interfejsu
        if (isInterface)
        {
            isValid = false;
            exceptionMessage += $" [Rejestracja typu {type.Name} natrafiła na implementację interfejsu]";
        }

        if (isAbstract)
        {
            isValid = false;
            exceptionMessage += $" [Rejestracja typu {type.Name} natrafiła na implementację klasy abstrakcyjnej]";
        }

        return new TypeValidationResult() { IsValid = isValid, ExceptionMessage = exceptionMessage };
    }
}
