/*
 * Maps a SplatyZus record to a KKSplatyZus and parses its text Rodzaj into an int.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKSplatyZusConverter : ConverterBase<SplatyZus, KKSplatyZus>, IConverter<SplatyZus, KKSplatyZus>
{
    protected override KKSplatyZus ConvertINTERNAL(SplatyZus splata)
    {
        if (splata is null)
            return null;

        // A null or non-numeric Rodzaj becomes 0, so "5" gives 5 and "a" gives 0.
        var rodzaj = int.TryParse(splata.Rodzaj, out var r) ? r : 0;
        // Data and SposobPrzekazania are read with .Value and throw when missing, while a missing
        // Kwota becomes 0 before the decimal cast.
        return new KKSplatyZus()
        {
            Data = splata.Data.Value,
            Id_ksiega_pieniezna = splata.IdKsiegaPieniezna,
            Kwota = (decimal)splata.Kwota.GetValueOrDefault(),
            Sposob_przekazania = splata.SposobPrzekazania.Value,
            Rodzaj = rodzaj
        };
    }
}
