/*
 * Maps a DecyzjeUww record onto a new KKDecyzjeUww, copying most fields one to one and returning
 * null for null input; only the claim type and Typ are derived rather than copied.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKDecyzjeUwwConverter : ConverterBase<DecyzjeUww, KKDecyzjeUww>
{
    protected override KKDecyzjeUww ConvertINTERNAL(DecyzjeUww decyzja)
    {
        if (decyzja is null)
        {
            return null;
        }

        var typRoszczenia = decyzja.GetTypRoszczenia();

        var res = new KKDecyzjeUww()
        {
            Data = decyzja.Data,
            ID = decyzja.ID,
            Id_Tytulu_Wyk = decyzja.IdTytulWyk,
            Kwota = decyzja.Kwota,
            Miesiac = decyzja.Miesiac,
            Miesiac_Do = decyzja.MiesiacDo,
            Oplata = decyzja.Oplata,
            Rok = decyzja.Rok,
            Rok_Do = decyzja.RokDo,
            Termin_Odsetek = decyzja.TerminOdsetek,
            Typ = decyzja.Typ ?? decyzja.TypShort,
            Typ_Roszczenia = typRoszczenia,
            Zaleglosc = decyzja.Zaleglosc,
        };

        return res;
    }
}
