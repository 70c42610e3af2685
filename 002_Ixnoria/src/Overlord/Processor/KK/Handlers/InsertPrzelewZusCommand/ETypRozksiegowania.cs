/*
 * Consecutive codes 0 to 5 with BRAK at 0, so a default-valued field reads as BRAK.
 */
namespace Ixnoria.Overlord.Processor.KK.Handlers.InsertPrzelewZusCommand
{
    internal enum ETypRozksiegowania
    {
        BRAK = 0,

        RozliczeniePozycji = 1,

        RozliczenieStornaPozycji = 2,

        StornoPozycji = 3,

        RozliczenieZaliczki = 4,

        RozliczenieSaldaPozycji = 5
    }
}
