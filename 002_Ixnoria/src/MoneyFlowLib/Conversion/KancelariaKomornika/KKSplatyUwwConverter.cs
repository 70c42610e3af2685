/*
 * Maps a SplatyUww record to a KKSplatyUWW, parsing its text Rodzaj and choosing between two type
 * fields.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKSplatyUwwConverter : ConverterBase<SplatyUww, KKSplatyUWW>, IConverter<SplatyUww, KKSplatyUWW>
{
    protected override KKSplatyUWW ConvertINTERNAL(SplatyUww splata)
    {
        if (splata is null)
            return null;

        // A null or non-numeric Rodzaj becomes 0, so "12" gives 12 and "" gives 0.
        var rodzaj = int.TryParse(splata.Rodzaj, out var r) ? r : 0;
        // Data and SposobPrzekazania are read with .Value and throw when missing. Typ falls back
        // to TypShort only when Typ is null.
        return new KKSplatyUWW()
        {
            Data = splata.Data.Value,
            Id_ksiega_pieniezna = splata.IdKsiegaPieniezna,
            Kwota = (decimal)splata.Kwota.GetValueOrDefault(),
            Sposob_przekazania = splata.SposobPrzekazania.Value,
            Typ = splata.Typ ?? splata.TypShort,
            Rodzaj = rodzaj
        };
    }
}
