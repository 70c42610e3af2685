/*
 * Maps a Porta record from the KKModelsPRZ models to a KKPorta, copying the book and person ids
 * and both recipient name parts.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKPortaConverter : ConverterBase<Porta, KKPorta>, IConverter<Porta, KKPorta>
{
    /// <summary>
    /// A null input returns null.
    /// </summary>
    protected override KKPorta ConvertINTERNAL(Porta porta) => porta is not null ? new KKPorta()
    {
        Id_ksiega = porta.IdKsiega,
        Id_osoba = porta.IdOsoba,
        Odbiorca_nazwa1 = porta.OdbiorcaNazwa1,
        Odbiorca_nazwa2 = porta.OdbiorcaNazwa2
    } : null;
}
