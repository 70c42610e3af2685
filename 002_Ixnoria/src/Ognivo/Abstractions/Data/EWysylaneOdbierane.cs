/*
 * Whether a letter is sent or received. PismoWysylane is 0, so it is the default.
 */
namespace Ixnoria.Ognivo.Abstractions.Data
{
    public enum EWysylaneOdbierane
    {
        PismoWysylane = 0,
        PismoOdbierane = 1
    }

} //EWysylaneOdbierane
