/*
 * Copies an arrears record field by field into its public container, keeping interest and the
 * separate arrears categories, with a null input returning null.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKZaleglosciConverter : ConverterBase<Zaleglosci, KKZaleglosci>
{
    /// <summary>
    /// Values are copied as they stand with no defaulting or recalculation, so whatever the source
    /// holds, including empty values, reaches the container unchanged.
    /// </summary>
    protected override KKZaleglosci ConvertINTERNAL(Zaleglosci zaleglosc)
        => zaleglosc is null ? null : new KKZaleglosci
        {
            Data_Zaleglosci = zaleglosc.DataZaleglosci,
            Odsetki = zaleglosc.Odsetki,
            Zaleglosci_Nieoprocentowane = zaleglosc.ZaleglosciNioprocentowane,
            Zaleglosci_Oprocentowane = zaleglosc.ZaleglosciOprocentowane,
            Zaleglosci_Uww = zaleglosc.ZaleglosciUww,
            Zaleglosci_Zus = zaleglosc.ZaleglosciZus
        };
}
