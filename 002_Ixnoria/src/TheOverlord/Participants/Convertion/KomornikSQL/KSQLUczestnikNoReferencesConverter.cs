/*
 * Copies the scalar columns of a KSQL participant row into a new KSQLUczestnik, returning null for
 * a null row. AdresyUczestnika, Nieruchomosci and Konta are not set here; callers such as
 * KSQLUczestnikConverter fill them on the result afterwards.
 */
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using KSQL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    internal class KSQLUczestnikNoReferencesConverter : IKSQLUczestnikNoReferencesConverter
    {
        public KSQLUczestnik? Convert(KSQL.Uczestnik uczestnik)
        {
            if (uczestnik == null)
                return null;

            // Several names differ between row and container: NrDokumentuTozsamosci maps to
            // NumerDokumentuTozsamosci, Telefon to NrTelefonu, NazwaUsc to Nazwa_usc and
            // KodPocztowy to Kod_pocztowy. The inline address fields from Ulica through Poczta are
            // copied as they are, and KSQLUczestnikConverter later builds an extra address entry
            // from them.
            var result = new KSQLUczestnik()
            {
                Ident                      = uczestnik.ID,
                TypUczestnika              = uczestnik.TypUczestnika,
                TypDokumentuTozsamosci     = uczestnik.TypDokumentuTozsamosci,
                NumerDokumentuTozsamosci   = uczestnik.NrDokumentuTozsamosci,
                Nazwa1                     = uczestnik.Nazwa1,
                Nazwa2                     = uczestnik.Nazwa2,
                Nazwa3                     = uczestnik.Nazwa3,
                Pesel                      = uczestnik.Pesel,
                Nip                        = uczestnik.Nip,
                Regon                      = uczestnik.Regon,
                NrTelefonu                 = uczestnik.Telefon,
                Email                      = uczestnik.Email,
                Email2                     = uczestnik.Email2,
                EfakturyEmail              = uczestnik.EfakturyEmail,
                DataUrodzenia              = uczestnik.DataUrodzenia,
                DataKoncowa                = uczestnik.DataKoncowa,
                Nazwa_usc                  = uczestnik.NazwaUsc,
                Ulica                      = uczestnik.Ulica,
                NrDomu                     = uczestnik.NrDomu,
                NrMieszkania               = uczestnik.NrMieszkania,
                Miejscowosc                = uczestnik.Miejscowosc,
                Kod_pocztowy               = uczestnik.KodPocztowy,
                Poczta                     = uczestnik.Poczta
            };

            return result;
        }
    }
}
