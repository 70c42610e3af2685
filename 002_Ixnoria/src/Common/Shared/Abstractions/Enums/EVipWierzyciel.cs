/*
 * Nieznany is -1 and the rest run 1 to 6; no member is 0, the default value.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EVipWierzyciel
    {
        Nieznany = -1,
        Kruk = 1,
        Intrum = 2,
        Inkaso = 3,
        Best = 4,
        Raport = 5,
        EOS = 6,
    }
}
