/*
 * Values are 0 to 5 by position; BRAK comes first, so an unset field reads as BRAK.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ETypRozksiegowania
    {
        BRAK,
        RozliczeniePozycji,
        RozliczenieStornaPozycji,
        StornoPozycji,
        RozliczenieZaliczki,
        RozliczenieSaldaPozycji,
    }
}
