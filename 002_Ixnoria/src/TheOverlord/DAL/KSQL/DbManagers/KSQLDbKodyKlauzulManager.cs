/*
 * Returns the distinct non-blank clause codes found on Tytul rows, read through a context created
 * per call. The async methods run their synchronous counterparts on the thread pool so callers can
 * await them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
    internal partial class KSQLDbKodyKlauzulManager : IDbKodyKlauzulManager
    {
        public string[] GetAllKodyKlauzulInDatabase()
        {
            using (KSQLContext ctx = ContextFactory.CreateContext<KSQLContext>(true))
            {
                IQueryable<Tytul> tytuly = ctx.Tytul;
                
                // Codes are loaded into memory first, and blank removal and Distinct run there:
                // {"A", null, " ", "A"} gives {"A"}. Comparison is case-sensitive.
                string[] codes = tytuly.Select(x => x.EsadKodKlauzuli).ToArray().Where(x => !String.IsNullOrWhiteSpace(x)).Distinct().ToArray();

                return codes;
            }
        }

        public async Task<string[]> GetAllKodyKlauzulInDatabaseAsync()
        {
            // The query itself stays synchronous and only moves off the caller's thread.
            return await Task.Run(GetAllKodyKlauzulInDatabase);
        }

        public async Task<DALKodKlauzuliSprawyBinding[]> GetIdSprawByKodyKlauzulAsync(IEnumerable<DataBox<string>> kodyKlauzul)
        {
            return await Task.Run(() => GetIdSprawByKodyKlauzul(kodyKlauzul));
        }
    }
}
