/*
 * Named choices where NieWybrano is -1, Brak 0, and A15 to B15 implicitly 1–7.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EKategoriaAkt
    {
        NieWybrano = -1,

        Brak = 0,
        A15,
        B5,
        A10,
        B10,
        A12,
        B12,
        B15,
    }
}
