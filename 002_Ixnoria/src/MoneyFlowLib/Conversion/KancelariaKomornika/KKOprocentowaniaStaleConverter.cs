/*
 * Maps an OprocentowaniaStale record to a KKOprocentowaniaStale and keeps both the raw
 * RodzajOprocentowania id and the value that GetRodzajOprocentowania derives from the record.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKOprocentowaniaStaleConverter : ConverterBase<OprocentowaniaStale, KKOprocentowaniaStale>, IConverter<OprocentowaniaStale, KKOprocentowaniaStale>
{
    protected override KKOprocentowaniaStale ConvertINTERNAL(OprocentowaniaStale oprocentowanie)
    {
        if (oprocentowanie is null)
            return null;

        // OdDaty is required, because reading .Value throws when it is missing. A null result from
        // GetRodzajOprocentowania falls back to its type's default.
        var od_daty = oprocentowanie.OdDaty.Value;
        var rodzaj_oprocentowania = oprocentowanie.GetRodzajOprocentowania().GetValueOrDefault();

        // A missing Procent becomes 0 before the cast to decimal.
        return new KKOprocentowaniaStale()
        {
            Od_daty = od_daty,
            Procent = (decimal)oprocentowanie.Procent.GetValueOrDefault(),
            IdRodzajOprocentowania = oprocentowanie.RodzajOprocentowania,
            Rodzaj_oprocentowania = rodzaj_oprocentowania,
        };
    }
}
