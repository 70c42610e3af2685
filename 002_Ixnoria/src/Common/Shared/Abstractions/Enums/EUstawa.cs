/*
 * UkK and Nowa equal UKK (2), KrK and Stara equal UOKSIE (1); no member is 0, the default value.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EUstawa
    {
        TAKSA = -1,
        UOKSIE = 1,
        UKK = 2,
        UkK = UKK,
        KrK = UOKSIE,
        Nowa = UKK,
        Stara = UOKSIE,
    }
}
