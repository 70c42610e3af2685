/*
 * Maps a Kolejnoscsprawa record to a KKKolejnoscSprawa by copying its Kolejnosc and Numer values
 * in the ConvertINTERNAL override of ConverterBase.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKKolejnoscSprawaConverter : ConverterBase<Kolejnoscsprawa, KKKolejnoscSprawa>, IConverter<Kolejnoscsprawa, KKKolejnoscSprawa>
{
    /// <summary>
    /// A null input returns null instead of an empty KKKolejnoscSprawa.
    /// </summary>
    protected override KKKolejnoscSprawa ConvertINTERNAL(Kolejnoscsprawa kolejnosc) => kolejnosc is not null ? new KKKolejnoscSprawa()
    {
        Kolejnosc = kolejnosc.Kolejnosc,
        Numer = kolejnosc.Numer,
    } : null;
}
