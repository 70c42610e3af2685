/*
 * Maps a Komornik record to a KKKomornik, copying the first and last name and carrying the
 * source's Sad value into NazwaSadu.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKKomornikConverter : ConverterBase<Komornik, KKKomornik>, IConverter<Komornik, KKKomornik>
{
    /// <summary>
    /// A null input returns null; otherwise the three values are copied without change.
    /// </summary>
    protected override KKKomornik ConvertINTERNAL(Komornik komornik) => komornik is not null ? new KKKomornik()
    {
        Imie = komornik.Imie,
        Nazwisko = komornik.Nazwisko,
        NazwaSadu = komornik.Sad,
    } : null;
}
