/*
 * Loads Pisma rows for the Czynnosci that another manager has already loaded, grouping them by
 * year because Pisma are stored in separate per-year databases. Download reads the Czynnosci and
 * groups them by the year of DataBazy. It then attaches each year's Pisma-type DatabaseInfo
 * entries, queries every attached database and stamps each result with its year. GetDependencies
 * names Czynnosci as the one table whose data Download reads.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.Common.Data;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal partial class PismaManager : KKSingleTableManagerBase<KKContextP, Pisma>
    {
        /// <summary>
        /// This getter is called again for each year group in AssociateDatabasesWithYears, so its
        /// result is not cached here.
        /// </summary>
        private readonly Func<DatabaseInfo[]> _dbInfosGetter;

        private readonly Func<DatabaseInfo, KKContextP> _contextFactory;

        public PismaManager(Func<DatabaseInfo[]> dbInfosGetter, Func<DatabaseInfo, KKContextP> contextFactoryMethod, IKKIncludeChecker<Pisma> includeChecker)
            : base(null, includeChecker, false)
        {
            _dbInfosGetter = dbInfosGetter;
            _contextFactory = contextFactoryMethod;
        }

        protected override Pisma[] Download(KKContextP contextP)
        {
            // A missing Czynnosci set counts as empty. With no Czynnosci there is nothing to look
            // up, so no database is touched.
            Czynnosci[] czynnosci = GetSingleTableData<Czynnosci>().GetEmptyArrayIfNull();
            if (czynnosci.Length == 0)
            {
                return Array.Empty<Pisma>();
            }
            
            // The year groups must exist before AssociateDatabasesWithYears runs, because that
            // step fills Databases on each existing group.
            YearAndCzynnosci[] yearAndCzynnoscs = GetIdCzynnosciWithYearOfDb(czynnosci);
            AssociateDatabasesWithYears(yearAndCzynnoscs);

            List<Pisma> pisma = new();

            foreach (YearAndCzynnosci input in yearAndCzynnoscs)
            {
                pisma.AddRange(GetPismaFromAllDatabasesAssociatedWithYear(input));
            }
            
            return pisma.ToArray();
        }

        protected override Type[] GetDependencies()
        {
            return new[]
            {
                typeof(Czynnosci)
            };
        }

        /// <summary>
        /// Holds one year together with the Czynnosci whose DataBazy falls in that year. Databases
        /// stays null until AssociateDatabasesWithYears sets it.
        /// </summary>
        private class YearAndCzynnosci
        {
            public int Year { get; set; }

            public List<DatabaseInfo> Databases { get; set; }

            public List<Czynnosci> Czynnosci { get; set; }
        }

        private YearAndCzynnosci[] GetIdCzynnosciWithYearOfDb(IEnumerable<Czynnosci> czynnosci)
        {
            List<YearAndCzynnosci> records = new();

            foreach (Czynnosci c in czynnosci)
            {
                // Czynnosci with no DataBazy, or with a year of 1950 or earlier, are skipped, so
                // their Pisma are never loaded. For example, 1950-06-01 is dropped and 1951-01-01
                // goes into the 1951 group.
                bool czynnoscBazaNotNull = c.DataBazy is not null && c.DataBazy.Value.Year > 1950;
                if (czynnoscBazaNotNull is false)
                {
                    continue;
                }

                int yearOfCzynnosc = c.DataBazy.Value.Year;
                // Groups appear in order of first occurrence. Years 2019, 2020, 2019 give two
                // groups: 2019 with two Czynnosci and 2020 with one.
                bool sameYearRecordExists = records.Select(record => record.Year).Contains(yearOfCzynnosc);
                if (sameYearRecordExists)
                {
                    records.Where(record => record.Year == yearOfCzynnosc).FirstOrDefault().Czynnosci.Add(c);
                }
                else
                {
                    records.Add(new YearAndCzynnosci()
                    {
                        Year = c.DataBazy.Value.Year,
                        Czynnosci = new List<Czynnosci>()
                        {
                            c,
                        }
                    });
                }
            }

            return records.ToArray();
        }

        private void AssociateDatabasesWithYears(IEnumerable<YearAndCzynnosci> inputs)
        {
            foreach (YearAndCzynnosci input in inputs)
            {
                // Keeps only Pisma-type databases whose Year equals the group year. Every match is
                // queried later, and if none match, the list is empty and the group yields no
                // Pisma.
                input.Databases = _dbInfosGetter()
                    .Where(database => database.DatabaseType == EDatabaseType.Pisma
                                       && database.Year == input.Year)
                    .ToList() 
                    ?? new();
            }
        }

        private List<Pisma> GetPismaFromAllDatabasesAssociatedWithYear(YearAndCzynnosci input)
        {
            // Select is deferred, so this sequence is enumerated again each time a database query
            // consumes it.
            IEnumerable<int> czynnosciIDs = input.Czynnosci.Select(czynnosc => czynnosc.ID);

            List<Pisma> pisma = new();

            foreach (DatabaseInfo database in input.Databases)
            {
                pisma.AddRange(GetPismaFromDatabase(database, czynnosciIDs));
            }

            // Every loaded Pismo gets the group year, overwriting whatever RokPisma the database
            // returned.
            pisma.ForEach(pismo => pismo.RokPisma = input.Year);

            return pisma;
        }
    }
}
