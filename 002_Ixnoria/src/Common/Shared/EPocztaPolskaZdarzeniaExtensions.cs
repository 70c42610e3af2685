/*
 * Classifies EPocztaPolskaZdarzenia values by checking which marker attribute their enum member
 * carries. Adding or removing an attribute on an enum member changes the answer without any change
 * to this code.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared;

public static class EPocztaPolskaZdarzeniaExtensions
{
    /// <summary>
    /// Nothing here makes these checks exclusive of each other, because each one tests only its own
    /// attribute.
    /// </summary>
    public static bool IsKonczace(this EPocztaPolskaZdarzenia value)
        => value.HasAttribute<EPocztaPolskaZdarzenia, PocztaPolskaZdarzenieKonczaceAttribute>();



    public static bool IsDostarczona(this EPocztaPolskaZdarzenia value)
        => value.HasAttribute<EPocztaPolskaZdarzenia, PocztaPolskaPrzesylkaDostarczonaAttribute >();



    public static bool IsPierwszeAwizo(this EPocztaPolskaZdarzenia value)
        => value.HasAttribute<EPocztaPolskaZdarzenia, PocztaPolskaPrzesylkaPierwszeAwizoAttribute >();



    public static bool IsDrugieAwizo(this EPocztaPolskaZdarzenia value)
        => value.HasAttribute<EPocztaPolskaZdarzenia, PocztaPolskaPrzesylkaDrugieAwizoAttribute >();



    public static bool IsZwrot(this EPocztaPolskaZdarzenia value)
        => value.HasAttribute<EPocztaPolskaZdarzenia, PocztaPolskaPrzesylkaZwroconaAttribute >();
}
