/*
 * Derives a date from return-receipt confirmations. It keeps activities whose number matches a
 * template flagged AtrybutPrawomocnosci and that have return envelopes, takes the latest
 * DataPotwierdzenia among those envelopes, and adds eight days.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.KancelariaKomornika
{
    class KKDataPrawomocnosciProcessor : IDataPrawomocnosciProcessor
    {
        public DateTime? GetDataPrawomocnosci(RawSprawa sprawaFromDal)
        {
            var sprawa = (Sprawy)sprawaFromDal.Sprawa;

            // A case with no activities, or with TypSprawy equal to 3, yields null.
            if (sprawa.CzynnosciNavigation == null || sprawa.CzynnosciNavigation.Count == 0 || sprawa.TypSprawy == 3)
                return null;

            var czynnosci = sprawa.CzynnosciNavigation.ToList();
            var szablonyPrawomocnosci = sprawa.Szablony.Where(x => x.AtrybutPrawomocnosci).ToList();
            var czynnosciZeZwrotkami = czynnosci
                .Join(szablonyPrawomocnosci, czynnosc => czynnosc.NumerCzynnosci, szablon => szablon.GetNumerCzynnosci(), (czynnosc, szablon) => new { czynnosc, szablon })
                .Where(a => a.czynnosc.KopertyZwrotkiCzynnosciNavigation is not null)
                .Select(a => a.czynnosc)
                .ToList();

            // DefaultIfEmpty plus Max over nullable dates gives null when no envelope is
            // confirmed. An activity that matches several templates only repeats its dates, which
            // Max ignores.
            var lastZwDt = czynnosciZeZwrotkami
                ?.SelectMany(x => x.KopertyZwrotkiCzynnosciNavigation.Select(x => x.IdKopertyZwrotkiNavigation?.DataPotwierdzenia))
                .DefaultIfEmpty()
                .Max();

            // If the latest confirmation falls on day D, the result is D plus eight days.
            return lastZwDt?.AddDays(8);
        }
    }
}
