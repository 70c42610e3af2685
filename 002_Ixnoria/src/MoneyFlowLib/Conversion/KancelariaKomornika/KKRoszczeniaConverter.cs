/*
 * Maps a Roszczenia record to a KKRoszczenia, copying its ids, amount, dates and OprocRazy and
 * adding the interest kind and claim type that the record's own helper methods derive.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKRoszczeniaConverter : ConverterBase<Roszczenia, KKRoszczenia>, IConverter<Roszczenia, KKRoszczenia>
{
    protected override KKRoszczenia ConvertINTERNAL(Roszczenia roszczenie)
    {
        // The null check comes before the helper calls, so a null input returns null without
        // invoking them.
        if (roszczenie is null)
            return null;

        // Both results are nullable and are passed on as they are, with no default. The raw
        // RodzajOprocentowania id is kept alongside the derived value.
        ERodzajOprocentowania? TrulyRodzajOprocentowania = roszczenie.GetRodzajOprocentowania();
        ETypRoszczenia? TrullyTypRoszczenia = roszczenie.GetTypRoszczenia();

        return new KKRoszczenia()
        {
            IdRodzajOprocentowania = roszczenie.RodzajOprocentowania,
            Id_tytul_wyk = roszczenie.IdTytulWyk,
            Data_roszczenia = roszczenie.DataRoszczenia,
            Kwota = roszczenie.Kwota,
            ID_roszczenia = roszczenie.ID,
            Oproc_razy = roszczenie.OprocRazy,
            Rodzaj_oprocentowania = TrulyRodzajOprocentowania,
            Termin_wymagalnosci = roszczenie.TerminWymagalnosci,
            Typ_roszczenia = TrullyTypRoszczenia,
        };
    }
}
