/*
 * Converts a creditor payout record into its public container. Missing values become defaults
 * rather than errors: an absent amount or payout type becomes 0, and an unparsable kind becomes 0.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKWyplatyWierzycielowiConverter : ConverterBase<WyplatyWierzycielowi, KKWyplatyWierzycielowi>
{
    protected override KKWyplatyWierzycielowi ConvertINTERNAL(WyplatyWierzycielowi wyplata)
    {
        // Rodzaj arrives as a string; int.TryParse turns "12" into 12, while null, "" or "abc"
        // fail and fall back to 0.
        static int parseRodzaj(WyplatyWierzycielowi wyplata)
        {
            return (int.TryParse(wyplata.Rodzaj, out var value))
                ? value
                : 0;
        }

        // Null input gives null output, so callers must check the result; Kwota uses
        // GetValueOrDefault before the decimal cast, so a missing amount becomes 0m.
        return wyplata is null ? null : new KKWyplatyWierzycielowi
        {
            Data = wyplata.Data,
            Id_ksiega_pieniezna = wyplata.IdKsiegaPieniezna, 
            Kwota = (decimal)wyplata.Kwota.GetValueOrDefault(),
            Typ_wyplaty = wyplata.TypWyplaty ?? 0,
            Rodzaj = parseRodzaj(wyplata)
        };
    }
}
