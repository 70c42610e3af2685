/*
 * Thirteen members with implicit values 0 (ZKosztowEgzekucyjnych) to 12 (OgraniczenieKapitalu);
 * the declaration order fixes each number.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypZwolnienia
    {
        ZKosztowEgzekucyjnych,
        ZOplatStalych,
        ZOplatStosunkowych,
        ZOplatEgzekucyjnych,
        ZWydatkow,
        Procentowe,
        ProcentoweDoKwoty,
        Ulamkowe,
        UlamkoweDoKwoty,
        DoKwoty,
        OgraniczenieZaleglosci,
        OgraniczenieOdsetek,
        OgraniczenieKapitalu,
    }
}
