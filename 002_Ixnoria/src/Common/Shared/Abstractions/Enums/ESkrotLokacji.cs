/*
 * Values are explicit, 0 to 4; Brak, at 0, is the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ESkrotLokacji
    {
        Brak = 0,
        Ulica = 1,
        Aleja = 2,
        Osiedle = 3,
        Plac = 4,
    }
}
