/*
 * Blocking modes 0–3, where 0, Nieblokowana, is the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ERodzajBlokowaniaSprawy
    {
        Nieblokowana = 0,
        OstatniePodjecie = 1,
        OstatnieKoszty = 2,
        OstatnieKosztyPrzedostatnieZakonczenie = 3
    }
}
