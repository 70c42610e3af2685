/*
 * Loads one Kancelaria row, together with its address, from a newly created KSQLContext and maps
 * it into a KomornikBasicData object. The synchronous method does all the work, and the async
 * variant only moves that work onto the thread pool. No state is kept between calls, because each
 * call opens and disposes its own context.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
    class KSQLDbKomornikDataManager : IDbKomornikDataManager
    {
        /// <summary>
        /// Runs two queries on the same context: first a row count, then the filtered projection.
        /// </summary>
        public KomornikBasicData GetKomornikBasicData()
        {
            using KSQLContext context = ContextFactory.CreateContext<KSQLContext>(true);
            // The count decides the filter below. With exactly one Kancelaria row, that row is
            // taken whatever its TypKancelarii. With zero or several rows, only rows whose
            // TypKancelarii is 1 qualify: types 2, 1, 1 yield one of the type-1 rows. First throws
            // when nothing matches, including on an empty table.
            int kancelariaCount = context.Kancelaria.Count();

            // Address columns are read through IdAdresuNavigation inside the projection, so only
            // the listed columns are fetched, not whole entities.
            var record = context.Kancelaria
                   .Where(k => kancelariaCount == 1 || k.TypKancelarii == 1)
                   .Include(i => i.IdAdresuNavigation)
                   .Select(k => new
                   {
                       k.Imie,
                       k.Nazwisko,
                       k.NazwaSr,
                       k.KancelariaKomornicza,
                       k.Email,
                       k.Nip,
                       k.Pesel,
                       k.DataPowolania,
                       k.NrTelefonu,
                       k.IdAdresuNavigation.KodPocztowy,
                       k.IdAdresuNavigation.Miejscowosc,
                       k.IdAdresuNavigation.Ulica,
                       k.IdAdresuNavigation.NrDomu,
                       k.IdAdresuNavigation.NrMieszkania,
                       k.Apelacja
                   }).First();


            string FullNazwaKancelarii = "Sąd Rejonowy dla " + record.NazwaSr + " w " + record.Imie + " w " + record.Nazwisko + " - Komornik Sądowy przy " + record.KancelariaKomornicza;
            string FullNazwaKancelariiDopelniacz = "Sąd Rejonowy dla " + record.NazwaSr + " w " + record.Imie + " w " + record.Nazwisko + " - Komornik Sądowy przy " + record.KancelariaKomornicza;

            // FullNazwaKancelariiMianownik gets the same string as FullNazwaKancelarii.
            // SkrotLokacji is not read from the record and is always set to Brak.
            var data = new KomornikBasicData()
            {
                Imie = record.Imie,
                Nazwisko = record.Nazwisko,
                NazwaSadu = record.NazwaSr,
                FullNazwaKancelarii = FullNazwaKancelarii,
                FullNazwaKancelariiMianownik = FullNazwaKancelarii,
                FullNazwaKancelariiDopelniacz = FullNazwaKancelariiDopelniacz,
                Email = record.Email,
                NIP = record.Nip,
                Pesel = record.Pesel,
                DataPowolania = record.DataPowolania,
                NrTelefonu = record.NrTelefonu,
                SadApelacyjny = record.Apelacja,
                Adres = new AdresSimple
                {
                    Kod_pocztowy = record.KodPocztowy,
                    Miejscowosc = record.Miejscowosc,
                    Ulica = record.Ulica,
                    SkrotLokacji = ESkrotLokacji.Brak,
                    NumerBudynku = record.NrDomu,
                    NumerLokalu = record.NrMieszkania
                },
            };
            return data;
        }

        /// <summary>
        /// Exceptions thrown inside the thread-pool work, such as the one from First, surface when
        /// the returned task is awaited.
        /// </summary>
        public async Task<KomornikBasicData> GetKomornikBasicDataAsync()
        {
            return
            await Task.Run(GetKomornikBasicData);
        }
    }
}
