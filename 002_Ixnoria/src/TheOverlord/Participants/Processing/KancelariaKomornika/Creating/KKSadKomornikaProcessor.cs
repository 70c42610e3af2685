/*
 * Looks up the SadRejonowy matching a KKKomornik's address in the local database. It pairs that
 * lookup with the court id already stored on the record.
 */
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKSadKomornikaProcessor : IKKSadKomornikaProcessor
    {
        private readonly ILocalDBSadGetter _localDBSadGetter;

        public KKSadKomornikaProcessor(ILocalDBSadGetter localDBSadGetter) {
            _localDBSadGetter = localDBSadGetter;
        }

        public KKSadKomornikaData Process(KKKomornik komornik, bool isLocalDbActive)
        {
            // A null record or a missing Adres gives null, and no lookup is made.
            if (komornik == null || komornik.Adres == null)
                return null;

            // Five address parts are passed along with the literal false. When nothing is found,
            // data is null and the three DBDLL fields stay null, while DATABASE_IdSadu still
            // carries komornik.ID_sadu.
            var data = _localDBSadGetter.GetSadRejonowyByAdresOsoba(komornik.Adres.KodPocztowy, komornik.Adres.Poczta, komornik.Adres.Miejscowosc, komornik.Adres.Ulica, komornik.Adres.NumerBudynku, false, isLocalDbActive);
            KKSadKomornikaData sadKomornika = new KKSadKomornikaData
            {
                DATABASE_IdSadu = komornik.ID_sadu,
                DBDLL_ID_sadu = data?.DBDLL_ID_sadu,
                DBDLL_Nr_sadu = data?.DBDLL_Nr_sadu,
                DBDLL_NazwaSadu = data?.DBDLL_NazwaSadu,
            };
            return sadKomornika;
        }
    }
}
