/*
 * Converts a KSQL participant together with its correspondence addresses, properties and bank
 * accounts. Which public overload is called decides where the accounts come from. Scalar fields
 * come from the no-references converter, and the child collections are then attached to its
 * result. The participant's own inline address is converted last, from the already built object,
 * and appended after the correspondence addresses.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using KSQL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    internal class KSQLUczestnikConverter : IKSQLUczestnikConverter
    {
        private readonly IKSQLAdresConverter _adresConverter;
        private readonly IKSQLNieruchomoscConverter _nieruchomoscConverter;
        private readonly IKSQLKontoBankoweConverter _kontoBankoweConverter;
        private readonly IKSQLUczestnikNoReferencesConverter _uczestnikNoRefConverter;

        public KSQLUczestnikConverter(
            IKSQLAdresConverter adresConverter,
            IKSQLNieruchomoscConverter nieruchomoscConverter,
            IKSQLKontoBankoweConverter kontoBankoweConverter,
            IKSQLUczestnikNoReferencesConverter uczestnikNoRefConverter)
        {
            _adresConverter       = adresConverter;
            _nieruchomoscConverter = nieruchomoscConverter;
            _kontoBankoweConverter = kontoBankoweConverter;
            _uczestnikNoRefConverter = uczestnikNoRefConverter;
        }

        /// <summary>
        /// Uses the supplied accounts instead of the participant's own account links. A null list
        /// is handed on to the account converter unchanged.
        /// </summary>
        public KSQLUczestnik? Convert(KSQL.Uczestnik uczestnik, IEnumerable<KSQL.KontoBankowe>? externalKontaBankowe)
        {
            return Convert(uczestnik, externalKontaBankowe, useKontaBankoweFromUczestnik: false);
        }

        /// <summary>
        /// Takes accounts from the participant's KontoUczestnika links, or passes null to the
        /// account converter when that collection is null.
        /// </summary>
        public KSQLUczestnik? Convert(KSQL.Uczestnik uczestnik)
        {
            return Convert(uczestnik, externalKontaBankowe: null, useKontaBankoweFromUczestnik: true);
        }

        private KSQLUczestnik? Convert(KSQL.Uczestnik uczestnik, IEnumerable<KSQL.KontoBankowe>? externalKontaBankowe, bool useKontaBankoweFromUczestnik)
        {
            if (uczestnik == null)
                return null;

            var adresyUczestnika = _adresConverter.Convert(uczestnik.AdresDoKorespondencji);

            var nieruchomosci = _nieruchomoscConverter.Convert(uczestnik.NieruchomoscUczestnika
                                           ?.Select(x => x.IdNieruchomosciNavigation));

            var kontaBankowe  = _kontoBankoweConverter.Convert(useKontaBankoweFromUczestnik ?
                                                   uczestnik.KontoUczestnika?.Select(x => x.IdKontaBankowegoNavigation)
                                                 : externalKontaBankowe);

            KSQLUczestnik ksqlUczestnik = _uczestnikNoRefConverter.Convert(uczestnik);
            ksqlUczestnik.AdresyUczestnika = adresyUczestnika;
            ksqlUczestnik.Nieruchomosci = nieruchomosci;
            ksqlUczestnik.Konta = kontaBankowe;

            // This must follow the assignments above, because the address is built from
            // ksqlUczestnik rather than from the row. With two correspondence addresses, the final
            // array holds three, with the inline one last.
            KSQLAdres adres_uczestnika = _adresConverter.Convert(ksqlUczestnik);
            ksqlUczestnik.AdresyUczestnika = adresyUczestnika.Concat(new[] { adres_uczestnika }).ToArray();

            return ksqlUczestnik;
        }
    }
}
