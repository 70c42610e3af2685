/*
 * Copies the four ordering fields of a KolejnoscRoszczen into a new KKKolejnoscRoszczen, renaming
 * IdNag to Id_nag; a null source yields null rather than an exception.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKKolejnoscRoszczenConverter : ConverterBase<KolejnoscRoszczen, KKKolejnoscRoszczen>
{
    protected override KKKolejnoscRoszczen ConvertINTERNAL(KolejnoscRoszczen kolejnosc)
    {
        if (kolejnosc is null)
        {
            return null;
        }

        var res = new KKKolejnoscRoszczen()
        {
            Kolejnosc = kolejnosc.Kolejnosc,
            Numer = kolejnosc.Numer,
            Id_nag = kolejnosc.IdNag,
            Rodzaj = kolejnosc.Rodzaj,
        };

        return res;
    }
}
