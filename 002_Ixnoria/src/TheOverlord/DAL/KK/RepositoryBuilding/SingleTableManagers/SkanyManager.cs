/*
 * Loads scan records for scanned documents that are spread over several scan databases, one per
 * year and number. Download reads the DokumentySkanowane rows the manager already holds, groups
 * them by database year and number, matches each group to the scan databases from the getter,
 * queries those databases for the group's scan ids, and stamps each scan with its group's year and
 * number. Every scan's Tresc then passes through BinaryReverser.TransformFirst50Bytes.
 */
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal partial class SkanyManager :  KKSingleTableManagerBase<KKContextS, Skany>
    {
        /// <summary>
        /// Called once per group in AssociateDatabasesWithYearsAndNumbers, so the database list is
        /// fetched again for each group rather than cached.
        /// </summary>
        private readonly Func<DatabaseInfo[]> _dbInfosGetter;
        private readonly Func<DatabaseInfo, KKContextS> _contextFactory;
        public SkanyManager(Func<DatabaseInfo[]> dbInfosGetter, Func<DatabaseInfo,KKContextS> contextFactoryMethod, IKKIncludeChecker<Skany> includeChecker) : base(null, includeChecker, false)
        {
            _dbInfosGetter = dbInfosGetter;
            _contextFactory = contextFactoryMethod;
        }

        protected override Skany[] Download(KKContextS context)
        {
            // A null result becomes an empty array, and with no scanned documents no database is
            // queried at all.
            var dokument = GetSingleTableData<DokumentySkanowane>().GetEmptyArrayIfNull();

            if (dokument.Length == 0) return Array.Empty<Skany>();

            //to bedzie przechowywalo dokumenty z pogrupowane z bazą i rokiem
            var inputs = GetIdDokumentyWithYearAndNumberOfDb(dokument);
            // Fills Databases on each group in place; a group with no matching database keeps an
            // empty list and yields no scans.
            AssociateDatabasesWithYearsAndNumbers(inputs);

            var allSkany = new List<Skany>();

            foreach (var input in inputs)
            {
                allSkany.AddRange(GetSkanyFromAllDatabasesAssociatedWithYearAndNumer(input));
            }

            foreach (var p in allSkany)
            {
                p.Tresc = BinaryReverser.TransformFirst50Bytes(p.Tresc);
            }
            return allSkany.ToArray();
        }

        protected override Type[] GetDependencies()
        {
            // DokumentySkanowane is the table Download reads through GetSingleTableData, so it is
            // declared as this manager's dependency.
            Type[] output = [typeof(DokumentySkanowane)];
            return output;
        }

        private YearNumberAndDokumenty[] GetIdDokumentyWithYearAndNumberOfDb(DokumentySkanowane[] dokumenty)
        {
            var output = new List<YearNumberAndDokumenty>();

            foreach (var dok in dokumenty)
            {
                // Documents without DataBazy, or dated 1950 or earlier, are skipped, and a missing
                // NumerBazy counts as 0. Example: documents (2019, 1), (2019, 1) and (2020, none)
                // give two groups, (2019, 1) with two documents and (2020, 0) with one.
                var hasDate = dok.DataBazy.HasValue && dok.DataBazy.Value.Year > 1950;
                int numberOfDocumentBase  = dok.NumerBazy ?? default;

                if (!hasDate) continue;
                int yearOfDocument = dok.DataBazy.Value.Year;
                var doesInputAlreadyExists = output.Select(x=>(x.Year,x.Number)).Contains((yearOfDocument, numberOfDocumentBase));

                if (doesInputAlreadyExists)
                {
                    output.FirstOrDefault(record=>record.Number == numberOfDocumentBase && record.Year == yearOfDocument)?.Dokumenty.Add(dok);
                    continue; 
                }

                var recordNew = new YearNumberAndDokumenty
                {
                    Year = yearOfDocument,
                    Number = numberOfDocumentBase,
                    Dokumenty = [dok]
                };

                output.Add(recordNew);
            }

            var outputPreinitialized = output.ToArray();
            return outputPreinitialized;
        }

        private void AssociateDatabasesWithYearsAndNumbers(YearNumberAndDokumenty[] inputs)
        {
            foreach (var input in inputs)
            {
                // A database matches when its type is Skany and its Year and DbNumber equal the
                // group's; a null DbNumber counts as 0, the same default used for NumerBazy.
                input.Databases = _dbInfosGetter().Where(database => database.DatabaseType == Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDatabaseType.Skany && database.Year == input.Year && (database.DbNumber ?? default) == input.Number).ToList() ?? new List<DatabaseInfo>();
            }
        }

        private List<Skany> GetSkanyFromAllDatabasesAssociatedWithYearAndNumer(YearNumberAndDokumenty input)
        {
            // Documents without IdSkan are left out, and the same id list goes to every database
            // of the group.
            var ids = input.Dokumenty.Where(dokument => dokument.IdSkan.HasValue).Select(dokument => dokument.IdSkan.Value).ToArray();
            var output = new List<Skany>();
            foreach(var database in input.Databases)
            {
                output.AddRange(GetSkanyFromDatabase(database, ids));
            }

            // Every returned scan gets the group's year and number, whichever of the group's
            // databases it came from.
            output.ForEach(skan => skan.RokBazy = input.Year);
            output.ForEach(skan => skan.NumerBazy = input.Number);
            return output;
        }

        internal void TakeActionInParts(Action<IEnumerable<int>> action, IEnumerable<int> data, int dataPortion)
        {
            // Materialized so the repeated Count and Skip calls do not re-enumerate the source;
            // null becomes empty, which still reaches the action once.
            data = data?.ToArray() ?? [];

            if (data.Count() <= dataPortion)
            {
                action(data);
                return;
            }
            
            // Runs Count / dataPortion + 1 portions; for example 25 ids with a portion of 10 give
            // calls with 10, 10 and 5 ids.
            for (int i = 0; i < data.Count() / dataPortion + 1; i++)
            {
                action(data.Skip(i * dataPortion).Take(dataPortion).ToList());
            }
        }

        private class YearNumberAndDokumenty
        {
            public int Year { get; set; }
            public int Number { get; set; }
            public List<DatabaseInfo> Databases { get; set;} = null!;
            public List<DokumentySkanowane> Dokumenty { get; set; } = null!;
        }
    }
}
