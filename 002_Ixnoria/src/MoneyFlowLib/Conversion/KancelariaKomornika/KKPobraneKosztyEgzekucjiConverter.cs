/*
 * Maps a PobraneKosztyEgzekucji record to a KKPobraneKosztyEgzekucji, which stays tied to its book
 * entry through IdKsiegaPieniezna.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKPobraneKosztyEgzekucjiConverter : ConverterBase<PobraneKosztyEgzekucji, KKPobraneKosztyEgzekucji>, IConverter<PobraneKosztyEgzekucji, KKPobraneKosztyEgzekucji>
{
    /// <summary>
    /// A null input returns null; a missing Kwota becomes 0, and both ids are copied unchanged.
    /// </summary>
    protected override KKPobraneKosztyEgzekucji ConvertINTERNAL(PobraneKosztyEgzekucji koszt) => koszt is not null ? new KKPobraneKosztyEgzekucji()
    {
        Id_ksiega_pieniezna = koszt.IdKsiegaPieniezna,
        ID_pobrane_koszty_egzekucji = koszt.ID,
        Kwota = koszt.Kwota.GetValueOrDefault()
    } : null;
}
