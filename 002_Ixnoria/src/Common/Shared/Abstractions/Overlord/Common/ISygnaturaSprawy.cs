/*
 * A case signature as number, year, type and postfix, with string forms and comparison.
 * ToFileNameString has two modes, ClassicReplace by default and YearThenNumber.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public enum ToFileNameStringModeEnum
{
    ClassicReplace,
    YearThenNumber
}

public interface ISygnaturaSprawy
{
    public int NumerSprawy { get; }
    public string Postfix { get; }
    public int RokSprawy { get; }
    public ETypSprawy TypSprawy { get; }

    public string ToFileNameString(ToFileNameStringModeEnum mode = ToFileNameStringModeEnum.ClassicReplace);
    public string ToString();
    public string ToShortString();

    /// <summary>
    /// Declared here so that callers holding only the interface can compare, test equality and hash
    /// without a cast.
    /// </summary>
    public int CompareTo(object obj);
    public bool Equals(object obj);
    public int GetHashCode();
}
