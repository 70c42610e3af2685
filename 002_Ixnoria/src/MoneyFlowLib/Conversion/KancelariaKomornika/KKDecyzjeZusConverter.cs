/*
 * Maps a DecyzjeZus record onto a new KKDecyzjeZus, returning null when given null and otherwise
 * copying seven fields straight across.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKDecyzjeZusConverter : ConverterBase<DecyzjeZus, KKDecyzjeZus>
{
    protected override KKDecyzjeZus ConvertINTERNAL(DecyzjeZus decyzja)
    {
        if (decyzja is null)
        {
            return null;
        }

        var res = new KKDecyzjeZus()
        {
            Id_Decyzje_Zus = decyzja.ID,
            Id_Tytul_Wyk = decyzja.IdTytulWyk,
            Kwota = decyzja.Kwota,
            Miesiac = decyzja.Miesiac,
            Oplata = decyzja.Oplata,
            Rok = decyzja.Rok,
            Zaleglosc = decyzja.Zaleglosc,
        };

        return res;
    }
}
