/*
 * Turns database attorney rows (Pelnomocnicy) into KKPelnomocnik entries. One row can yield up to
 * two entries: one bound to the debtor id it carries and one bound to the creditor id. Both
 * entries from a row share the same person data, which the injected person converter builds from
 * the linked person and the row's case id. The collection overload flattens the per-row arrays,
 * drops nulls and passes the result through DistinctByID keyed on IdPelnomocnika, which is the
 * row's ID.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKPelnomocnikConverter : IKKPelnomocnikConverter
    {
        private readonly IKKOsobaConverter _osobaConverter;

        public KKPelnomocnikConverter(IKKOsobaConverter osobaConverterService)
        {
            _osobaConverter = osobaConverterService;
        }

        public KKPelnomocnik[] Convert(IEnumerable<Pelnomocnicy> pelnomocnicy)
        {
            // A null collection gives an empty array rather than null, so callers can enumerate
            // the result directly.
            return pelnomocnicy == null
                ? Array.Empty<KKPelnomocnik>()
                : pelnomocnicy.SelectMany(x => Convert(x))
                              .Where(x => x != null)
                              .DistinctByID(x => x.IdPelnomocnika)
                              .ToArray();
        }

        public KKPelnomocnik[] Convert(Pelnomocnicy pelnomocnik)
        {
            var result = new List<KKPelnomocnik>();
            if (pelnomocnik == null)
            {
                return result.ToArray();
            }

            // A row with no linked person record produces no entries, even when its debtor or
            // creditor id is set.
            if (pelnomocnik.OsobyNavigation == null)
            {
                return result.ToArray();
            }

            // This is a lifted comparison, so a null IdDluznik compares as false. That makes
            // .Value below safe, and zero or negative ids are skipped.
            if (pelnomocnik.IdDluznik > 0)
            {
                var pel = Convert(pelnomocnik, KKPelnomocnik.ECzyjPelnomocnik.Dluznik, pelnomocnik.IdDluznik.Value);
                if (pel != null)
                {
                    result.Add(pel);
                }
            }

            // The creditor id is checked independently of the debtor id, so a row with both ids
            // set returns two entries, debtor first and then creditor.
            if (pelnomocnik.IdWierzyciel > 0)
            {
                var pel = Convert(pelnomocnik, KKPelnomocnik.ECzyjPelnomocnik.Wierzyciel, pelnomocnik.IdWierzyciel.Value);
                if (pel != null)
                {
                    result.Add(pel);
                }
            }

            return result.ToArray();
        }

        private KKPelnomocnik Convert(Pelnomocnicy pelnomocnik, KKPelnomocnik.ECzyjPelnomocnik czyj, int idDluzWierz)
        {
            // Each entry copies the same row fields, and TerminWymagalnosci is used as the end
            // date of representation; only the owner kind and the owner id differ.
            return new KKPelnomocnik
            {
                CzyjPelnomocnik = czyj,
                Id_dluznika_or_wierzyciela = idDluzWierz,

                SkadPieniadze = pelnomocnik.SkadPieniadze,
                DataKoncaReprezentowania = pelnomocnik.TerminWymagalnosci,
                IdPelnomocnika = pelnomocnik.ID,
                TypPelnomocnika = pelnomocnik.TypPelnomocnika,
                Osoba = _osobaConverter.Convert(pelnomocnik.OsobyNavigation, pelnomocnik.IdSprawy)
            };
        }
    }
}
