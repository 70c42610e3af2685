/*
 * Five members, numbered 0 (Konto) to 4 (UrzadSkarbowy) by declaration order.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypTrzeciodluznika
    {
        Konto,
        Pracodawca,
        Wierzytelnosc,
        Emerytura,
        UrzadSkarbowy,
    }
}
