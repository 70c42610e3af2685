/*
 * Collects the third-party debtors linked to one debtor, both from its receivables
 * (WierzytelnoscDluznika) and from its wages (WynagrodzenieDluznika). Each link becomes a
 * KSQLTrzeciodluznik carrying the source record's ID, the debtor's ID, the source's type, a flag
 * for the source kind and the participant run through the injected converter. ConvertAll is the
 * public entry point, and the private overloads pick each kind's participant navigation before
 * sharing ConvertInternal.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    internal class KSQLTrzeciodluznikConverter : IKSQLTrzeciodluznikConverter
    {
        private readonly IKSQLUczestnikNoReferencesConverter _uczestnikConverter;

        public KSQLTrzeciodluznikConverter(IKSQLUczestnikNoReferencesConverter uczestnikConverter)
        {
            _uczestnikConverter = uczestnikConverter;
        }

        /// <summary>
        /// A null debtor gives an empty array, not null. Receivable entries come first in the
        /// result, then wage entries, although wages are converted first. A link whose navigation
        /// is null becomes a null element, because nothing filters it out.
        /// </summary>
        public KSQLTrzeciodluznik[] ConvertAll(Dluznik dluznik)
        {
            if (dluznik is null)
            {
                return System.Array.Empty<KSQLTrzeciodluznik>();
            }

            var idDluznika = dluznik.ID;

            var wynTrzeciodluznicy = dluznik.WynagrodzenieDluznika.Select(wynDluznika => Convert(wynDluznika.IdWynagrodzeniaNavigation, idDluznika)).ToArray();

            var wierzTrzeciodluznicy = dluznik.WierzytelnoscDluznika.Select(wierzDluznika => Convert(wierzDluznika.IdWierzytelnosciNavigation, idDluznika)).ToArray();

            return wierzTrzeciodluznicy.Concat(wynTrzeciodluznicy).ToArray();
        }


        private KSQLTrzeciodluznik Convert(Wierzytelnosc wierzytelnosc, int idDluznika)
        {
            return wierzytelnosc is null ? null : ConvertInternal(wierzytelnosc.ID, idDluznika, false, wierzytelnosc.Id3dluNavigation, wierzytelnosc.Typ);
        }

        private KSQLTrzeciodluznik Convert(Wynagrodzenie wynagrodzenie, int idDluznika)
        {
            return wynagrodzenie is null ? null : ConvertInternal(wynagrodzenie.ID, idDluznika, true, wynagrodzenie.IdWyplacajacegoNavigation, wynagrodzenie.Typ);
        }

        /// <summary>
        /// The ID stored here belongs to the receivable or wage record, not the participant: a wage
        /// with ID 7 for debtor 3 yields IdTrzeciodluznika 7, IdDluznika 3 and IsWynagrodzenie
        /// true.
        /// </summary>
        private KSQLTrzeciodluznik ConvertInternal(int idTrzeciodluznika, int idDluznika, bool isWynagrodzenie, Uczestnik uczestnik, int typTrzeciodluznika)
        {
            var ksqlUczestnik = _uczestnikConverter.Convert(uczestnik);

            var p = new KSQLTrzeciodluznik
            {
                IdTrzeciodluznika = idTrzeciodluznika,
                IsWynagrodzenie = isWynagrodzenie,
                Uczestnik = ksqlUczestnik,
                TypTrzeciodluznika = typTrzeciodluznika,
                IdDluznika = idDluznika
            };

            return p;
        }
    }
}
