/*
 * Reads one Komornik row from the KK database and maps it into a KomornikBasicData. The
 * synchronous method opens its own KKContext and disposes it before returning. It copies the row's
 * values into plain objects, and the location short code goes through KKCommonEnumConverters. The
 * async method runs the same synchronous method on the thread pool.
 */
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal class KKDbKomornikDataManager: IDbKomornikDataManager
    {
        /// <summary>
        /// Uses First() without ordering, so an empty Komornik table throws
        /// InvalidOperationException, and with several rows which row is returned is not fixed.
        /// </summary>
        public KomornikBasicData GetKomornikBasicData()
        {
            // The using block disposes the context on return and also when the query throws.
            using (KKContext ctx = ContextFactory.CreateContext<KKContext>(true))
            {
                // The anonymous projection limits what is read to the listed columns.
                var kDataFromDb = ctx.Komornik.Select(x => new
                {
                    x.Imie,
                    x.Nazwisko,
                    x.Sad,
                    x.Nazwa1,
                    x.Nazwa2,
                    x.Nazwa3,
                    x.Email,
                    x.Nip,
                    x.Pesel,
                    x.SkrotLokacji,
                    x.Ulica,
                    x.Miejscowosc,
                    x.Kod,
                    x.NrDomu,
                    x.NrLokal,
                    x.DataPowolania,
                    x.Telefon,
                    x.SadApelacyjny
                })
                .First();

                // The three name parts are joined with single spaces, and a null part becomes
                // empty text, so Nazwa1 "X", Nazwa2 "Y" and Nazwa3 null give "X Y ". The same
                // string then fills all three FullNazwaKancelarii properties.
                string kancName = $"{kDataFromDb.Nazwa1} {kDataFromDb.Nazwa2} {kDataFromDb.Nazwa3}";

                // create basic data with disposable ctx - basic data actually don't need the Ctx after return
                KomornikBasicData data = new KomornikBasicData()
                {
                    Imie = kDataFromDb.Imie,
                    Nazwisko = kDataFromDb.Nazwisko,
                    NazwaSadu = kDataFromDb.Sad,
                    FullNazwaKancelarii = kancName,
                    FullNazwaKancelariiMianownik = kancName,
                    FullNazwaKancelariiDopelniacz = kancName,
                    Email = kDataFromDb.Email,
                    NIP = kDataFromDb.Nip,
                    Pesel = kDataFromDb.Pesel,
                    DataPowolania = kDataFromDb.DataPowolania,
                    NrTelefonu = kDataFromDb.Telefon,
                    SadApelacyjny = kDataFromDb.SadApelacyjny,
                    Adres = new AdresSimple()
                    {
                        Kod_pocztowy = kDataFromDb.Kod,
                        Miejscowosc = kDataFromDb.Miejscowosc,
                        Ulica = kDataFromDb.Ulica,
                        SkrotLokacji = KKCommonEnumConverters.GetSkrotLokacji(kDataFromDb.SkrotLokacji),
                        NumerBudynku = kDataFromDb.NrDomu,
                        NumerLokalu = kDataFromDb.NrLokal
                    }
                };
                return data;
            }
        }

        public async Task<KomornikBasicData> GetKomornikBasicDataAsync()
        {
            // Task.Run keeps the blocking query off the caller's thread, and exceptions from First
            // surface at this await.
            KomornikBasicData data = await Task.Run(GetKomornikBasicData);
            return data;
        }
    }
}
