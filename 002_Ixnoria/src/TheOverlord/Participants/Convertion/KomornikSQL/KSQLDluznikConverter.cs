/*
 * Assembles a full KSQLDluznik from a debtor database row by handing each related part to an
 * injected converter: addresses, attorneys, the participant with its bank accounts, properties,
 * exemptions and third-party debtors. The debtor's link collections are unwrapped to their
 * navigation targets before being passed on. The batch overload runs every row through the
 * single-row one and drops null results. The converters are set once in the constructor and only
 * read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    // Nazewnictwo (reguła):
    // Klasa __BAZOWE__ + "KSQL" + NazwaBazowejKlasy + "Converter"
    // Np KSQLKontoConverter , KSQLWaluta itp,.
    internal class KSQLDluznikConverter : IKSQLDluznikConverter
    {
        private readonly IKSQLAdresConverter _adresConverter;
        private readonly IKSQLUczestnikConverter _uczestnikConverter;
        private readonly IKSQLPelnomocnikConverter _pelnomocnikConverter;
        private readonly IKSQLNieruchomoscConverter _nieruchomoscConverter;
        private readonly IKSQLZwolnienieConverter _zwolnienieConverter;
        private readonly IKSQLTrzeciodluznikConverter _trzeciodluznikConverter;

        /// <summary>
        /// Each dependency is stored as given and none is checked for null, so a missing converter
        /// only shows up when Convert reaches it.
        /// </summary>
        public KSQLDluznikConverter(IKSQLAdresConverter adresConverter,
            IKSQLUczestnikConverter uczestnikConverter,
            IKSQLPelnomocnikConverter pelnomocnikConverter,
            IKSQLNieruchomoscConverter nieruchomoscConverter,
            IKSQLZwolnienieConverter zwolnienieConverter,
            IKSQLTrzeciodluznikConverter trzeciodluznikConverter)
        {
            _adresConverter = adresConverter;
            _uczestnikConverter = uczestnikConverter;
            _pelnomocnikConverter = pelnomocnikConverter;
            _nieruchomoscConverter = nieruchomoscConverter;
            _zwolnienieConverter = zwolnienieConverter;
            _trzeciodluznikConverter = trzeciodluznikConverter;
        }

        /// <summary>
        /// Null input returns null rather than an empty array. Null rows become null through the
        /// single-row overload and are then filtered out.
        /// </summary>
        public PublicDataContainers.KomornikSQL.KSQLDluznik[] Convert(IEnumerable<DAL.KSQL.KSQLModels.Dluznik> dluznicy)
        {
            return dluznicy?
                .Select(Convert)
                // Dodatkowa kontrola na zepsute elementy.
                .Where(x => x != null)
                .ToArray();
        }

        /// <summary>
        /// Link rows are unwrapped to their navigation objects before conversion. When a link
        /// collection is null, ?. passes null on, and the called converter decides the result.
        /// Third-party debtors instead receive the whole debtor row. Their result is filtered of
        /// nulls, and a null result becomes an empty array, so Trzeciodluznicy is never null.
        /// </summary>
        public PublicDataContainers.KomornikSQL.KSQLDluznik Convert(DAL.KSQL.KSQLModels.Dluznik dluznik)
        {
            return dluznik == null
                ? null
                : new PublicDataContainers.KomornikSQL.KSQLDluznik()
                  {
                      Ident = dluznik.ID,
                      SadWlasciwy = dluznik.SadWlasciwy,
                      AdresyDluznika = _adresConverter.Convert(dluznik.AdresDluznika?.Select(x => x?.IdAdresuNavigation).ToArray()),
                      Pelnomocnicy = _pelnomocnikConverter.Convert(dluznik.PelnomocnikDl),
                      Uczestnik = _uczestnikConverter.Convert(dluznik.IdUczestnikaNavigation, dluznik.KontoDluznika?.Select(x => x.IdKontaBankowegoNavigation)),
                      NieruchomosciDluznika = _nieruchomoscConverter.Convert(dluznik.NieruchomoscDluznika?.Select(x => x.IdNieruchomosciNavigation)),
                      Zwolnienia = _zwolnienieConverter.Convert(dluznik.ZwolnienieDluznika?.Select(x => x.IdZwolnieniaNavigation)),
                      // Metoda konwertująca trzeciodłużników.
                      Trzeciodluznicy = _trzeciodluznikConverter.ConvertAll(dluznik)?
                          .Where(x => x != null)
                          .ToArray() ?? Array.Empty<PublicDataContainers.KomornikSQL.KSQLTrzeciodluznik>(),
                  };
        }
    }
}
