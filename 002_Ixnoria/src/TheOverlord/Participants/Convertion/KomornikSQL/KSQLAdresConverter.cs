/*
 * Builds KSQLAdres address objects from four sources: a participant record, mailing-address rows,
 * property rows and an office row. Each overload copies the shared street, house, flat, postcode,
 * town and post-office fields. The overloads differ in where the alternative names, Stan and
 * IsExtractedDirectlyFromUczestnik come from. The collection overload feeds each element through
 * the single mailing-address overload, so both follow the same null rules.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    // Nazewnictwo (reguła):
    // Klasa __BAZOWE__ + "KSQL" + NazwaBazowejKlasy + "Converter"
    // Np KSQLKontoConverter , KSQLWaluta itp,.
    internal class KSQLAdresConverter : Interfaces.IKSQLAdresConverter
    {
        /// <summary>
        /// Participant records carry no alternative names, so all three are set to null explicitly.
        /// Stan is fixed at 1, and the flag marks the address as read straight from the participant
        /// rather than from a separate address row. A null participant gives null, not an empty
        /// address.
        /// </summary>
        public PublicDataContainers.KomornikSQL.KSQLAdres Convert(PublicDataContainers.KomornikSQL.KSQLUczestnik uczestnik)
        {
            return uczestnik == null
                ? null
                : new PublicDataContainers.KomornikSQL.KSQLAdres()
                  {
                      AlternatywnaNazwa1 = null,
                      AlternatywnaNazwa2 = null,
                      AlternatywnaNazwa3 = null,
                      Kod_pocztowy = uczestnik.Kod_pocztowy,
                      Miejscowosc = uczestnik.Miejscowosc,
                      NrMieszkania = uczestnik.NrMieszkania,
                      NrDomu = uczestnik.NrDomu,
                      Poczta = uczestnik.Poczta,
                      Ulica = uczestnik.Ulica,
                      Stan = 1,
                      IsExtractedDirectlyFromUczestnik = true
                  };
        }

        /// <summary>
        /// Null input returns null, not an empty array. Each element goes through the single-row
        /// overload below, which turns a null row into null. The Where then drops those, so a list
        /// of three rows with one null gives a two-element array.
        /// </summary>
        public PublicDataContainers.KomornikSQL.KSQLAdres[] Convert(IEnumerable<DAL.KSQL.KSQLModels.AdresDoKorespondencji> adresy)
        {
            return adresy?.Select(Convert)
                         // Dodatkowa kontrola na błędne dane.
                         .Where(x => x != null)
                         .ToArray();
        }

        /// <summary>
        /// Unlike the participant mapping, Stan is copied from the row and the alternative names
        /// come from Nazwa1 to Nazwa3. The row's KodPocztowy is stored in Kod_pocztowy, and null
        /// input gives null.
        /// </summary>
        public PublicDataContainers.KomornikSQL.KSQLAdres Convert(DAL.KSQL.KSQLModels.AdresDoKorespondencji ksqlAdres)
        {
            return ksqlAdres == null
                ? null
                : new PublicDataContainers.KomornikSQL.KSQLAdres()
                  {
                      AlternatywnaNazwa1 = ksqlAdres.Nazwa1,
                      AlternatywnaNazwa2 = ksqlAdres.Nazwa2,
                      AlternatywnaNazwa3 = ksqlAdres.Nazwa3,
                      Kod_pocztowy = ksqlAdres.KodPocztowy,
                      Miejscowosc = ksqlAdres.Miejscowosc,
                      NrMieszkania = ksqlAdres.NrMieszkania,
                      NrDomu = ksqlAdres.NrDomu,
                      Poczta = ksqlAdres.Poczta,
                      Ulica = ksqlAdres.Ulica,
                      Stan = ksqlAdres.Stan,
                      IsExtractedDirectlyFromUczestnik = false
                  };
        }

        /// <summary>
        /// Uses the same field mapping as a mailing-address row, except that Stan is always set to
        /// 2 whatever the row holds. Null input gives null.
        /// </summary>
        public PublicDataContainers.KomornikSQL.KSQLAdres Convert(DAL.KSQL.KSQLModels.Nieruchomosc nieruchomosc)
        {
            return nieruchomosc == null
                ? null
                : new PublicDataContainers.KomornikSQL.KSQLAdres()
                  {
                      AlternatywnaNazwa1 = nieruchomosc.Nazwa1,
                      AlternatywnaNazwa2 = nieruchomosc.Nazwa2,
                      AlternatywnaNazwa3 = nieruchomosc.Nazwa3,
                      Kod_pocztowy = nieruchomosc.KodPocztowy,
                      Miejscowosc = nieruchomosc.Miejscowosc,
                      NrMieszkania = nieruchomosc.NrMieszkania,
                      NrDomu = nieruchomosc.NrDomu,
                      Poczta = nieruchomosc.Poczta,
                      Ulica = nieruchomosc.Ulica,
                      Stan = 2,
                      IsExtractedDirectlyFromUczestnik = false
                  };
        }

        /// <summary>
        /// kancelaria must not be null, because it is read without a check and a null argument
        /// fails on the first property access. Alternative names are left at their defaults, and
        /// the office room number is stored as the flat number.
        /// </summary>
        public PublicDataContainers.KomornikSQL.KSQLAdres ConvertAdres(DAL.KSQL.KSQLModels.Kancelaria kancelaria)
        {
            // Miejscowosc prefers Poczta. If Poczta is null, empty or only spaces, Gmina is used
            // instead, and a null Gmina gives an empty string. Poczta itself is still copied
            // unchanged, so a value of only spaces stays in Poczta while the town comes from
            // Gmina.
            return new PublicDataContainers.KomornikSQL.KSQLAdres()
            {
                Ulica = kancelaria.Ulica,
                Kod_pocztowy = kancelaria.KodPocztowy,
                Miejscowosc = !string.IsNullOrWhiteSpace(kancelaria.Poczta)
                    ? kancelaria.Poczta
                    : kancelaria.Gmina ?? string.Empty,
                NrDomu = kancelaria.NrDomu,
                NrMieszkania = kancelaria.NrPokoju,
                Poczta = kancelaria.Poczta,
                Stan = 1,
                IsExtractedDirectlyFromUczestnik = false,
            };
        }
    }
}
