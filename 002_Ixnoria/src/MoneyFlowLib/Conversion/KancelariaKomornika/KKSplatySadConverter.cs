/*
 * Maps a SplatySad record to a KKSplatySad and turns its text Rodzaj into an int.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKSplatySadConverter : ConverterBase<SplatySad, KKSplatySad>, IConverter<SplatySad, KKSplatySad>
{
    protected override KKSplatySad ConvertINTERNAL(SplatySad splata)
    {
        if (splata is null)
            return null;

        // Rodzaj arrives as a string; a null or non-numeric value becomes 0, so "3" gives 3 and
        // "x" gives 0.
        var rodzaj = int.TryParse(splata.Rodzaj, out var r) ? r : 0;
        // A missing Kwota becomes 0 before the cast to decimal; Data and TypWyplaty are copied as
        // they are.
        return new KKSplatySad()
        {
            Typ_wyplaty = splata.TypWyplaty,
            Kwota = (decimal)splata.Kwota.GetValueOrDefault(),
            ID_ksiega_pieniezna = splata.IdKsiegaPieniezna,
            Data = splata.Data,
            Rodzaj = rodzaj
        };
    }
}
