/*
 * Maps a KosztySadowe record to a KKKosztySadowe and unwraps its nullable values on the way.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKKosztySadoweConversion : ConverterBase<KosztySadowe, KKKosztySadowe>, IConverter<KosztySadowe, KKKosztySadowe>
{
    /// <summary>
    /// Data and Rodzaj are read with .Value, so a cost that lacks either one throws instead of
    /// getting a default, while a missing Kwota simply becomes 0.
    /// </summary>
    protected override KKKosztySadowe ConvertINTERNAL(KosztySadowe koszt) => koszt is not null ? new KKKosztySadowe()
    {
        Data = koszt.Data.Value,
        Kwota = koszt.Kwota.GetValueOrDefault(),
        Rodzaj = koszt.Rodzaj.Value,
        Oprocentowane = koszt.Oprocentowane
    } : null;
}
