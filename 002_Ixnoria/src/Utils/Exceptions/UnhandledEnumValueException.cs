namespace Ixnoria.Utils.Exceptions;

/// <summary>
/// Thrown where a switch over an enum meets a value it has no branch for.
/// </summary>
public class UnhandledEnumValueException<TEnum> : Exception where TEnum : Enum
{
    public TEnum Value { get; }

    public UnhandledEnumValueException(TEnum value)
        : base($"Unhandled value `{value}` of enum {typeof(TEnum).Name}.")
        => Value = value;
}
