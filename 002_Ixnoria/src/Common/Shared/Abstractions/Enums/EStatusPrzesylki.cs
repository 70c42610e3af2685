namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Statusy EPO, <b> uwaga - numery nie są bezpośrednio powiązane ze statusami EPO!</b>
    /// </summary>
    public enum EStatusPrzesylki
    {
        /// <summary>
        /// Only zero means success, positive values are non-error conditions and negative values
        /// are errors, so a sign test separates failures.
        /// </summary>
        OK = 0,
        InnePrzesylki = 1,
        BrakZdarzeniaWOkresie = 2,

        //negatywne

        // Numer porzesyłki nie istnieje w systemie
        BrakNumeruWSystemie = -1,

        // Niepoprawny numer przesyłki
        BlednyNumer = -2,

        // inny błąd
        InnyBlad = -99
    }
}
