/*
 * Values are 0 to 2 by position; Koperta, at 0, is the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypKopertozwrotki
    {
        Koperta,
        Zwrotka,
        Kopertozwrotka
    }
}
