/*
 * Looks up a SadFromDBData from a KSQLKancelaria's address through the injected ILocalDBSadGetter,
 * then packs its DBDLL_ fields and the kancelaria's own NazwaSadu into a KSQLSadKomornikaData.
 */
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating
{
    internal class KSQLSadKomornikaProcessor : IKSQLSadKomornikaProcessor
    {
        private readonly ILocalDBSadGetter _localDBSadGetter;

        public KSQLSadKomornikaProcessor(ILocalDBSadGetter localDBSadGetter)
        {
            _localDBSadGetter = localDBSadGetter;
        }

        public KSQLSadKomornikaData Process(KSQLKancelaria kancelaria, bool isLocalDbActive)
        {
            // This check handles both a null kancelaria and a null Adres, and in either case the
            // caller gets null instead of a half-filled object.
            if (kancelaria?.Adres == null)
                return null;

            SadFromDBData sadRejonowyLocalData =
                   _localDBSadGetter.GetSadRejonowyByAdresOsoba(
                       kancelaria.Adres.Kod_pocztowy,
                       kancelaria.Adres.Poczta,
                       kancelaria.Adres.Miejscowosc,
                       kancelaria.Adres.Ulica,
                       kancelaria.Adres.NrDomu, false, isLocalDbActive);

            // If the lookup returns null, the DBDLL_ fields stay null while NazwaSaduFromDb is
            // still set, so a non-null result does not mean a match was found.
            var sadKomornikaFromDbDllData = new KSQLSadKomornikaData
            {
                DBDLL_ID_sadu = sadRejonowyLocalData?.DBDLL_ID_sadu,
                DBDLL_NazwaSadu = sadRejonowyLocalData?.DBDLL_NazwaSadu,
                DBDLL_Nr_sadu = sadRejonowyLocalData?.DBDLL_Nr_sadu,
                NazwaSaduFromDb = kancelaria.NazwaSadu
            };

            return sadKomornikaFromDbDllData;
        }
    }
}
