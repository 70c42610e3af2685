/*
 * Third-party debtor types, each tagged with a one- or two-letter TrzeciodluznikSign code. The
 * values are implicit, 0 to 6 in declaration order, so reordering members changes their numbers.
 */
namespace Ixnoria.Domain.SprawyKomornicze;

public enum ETypTrzeciodluznika
{
    [TrzeciodluznikSign("B")]
    Bank,
    [TrzeciodluznikSign("E")]
    EmeryturyRenty,
    [TrzeciodluznikSign("Z")]
    ZasilekZUS,
    [TrzeciodluznikSign("W")]
    Wierzytelnosc,
    [TrzeciodluznikSign("P")]
    Pracodawca,
    [TrzeciodluznikSign("DG")]
    DzialalnoscGospodarcza,
    [TrzeciodluznikSign("PM")]
    PrawaMajatkowe
}
