/*
 * A byte-backed enum. NierozpoznanaOdpowiedz is 0 and therefore the default value.
 */
namespace Ixnoria.Domain.Zus
{
    public enum EOdpowiedzZusType : byte
    {
        NierozpoznanaOdpowiedz,
        Odpowiedz,
        Rachunek,
        PlikNiebedacyOdpowiedzia
    }
}
