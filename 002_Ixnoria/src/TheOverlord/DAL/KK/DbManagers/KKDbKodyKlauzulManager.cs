/*
 * Maps KodKlauzuli values from the TytulyWykonawcze table of a KKContext to the case ids that
 * carry them, and lists every distinct non-blank KodKlauzuli stored. Each synchronous method opens
 * its own context and pulls rows into memory before grouping or deduplicating them there. The
 * async variants just run the synchronous ones on the thread pool.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal class KKDbKodyKlauzulManager : IDbKodyKlauzulManager
    {
        public DALKodKlauzuliSprawyBinding[] GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>> kodyKlauzul)
        {
            DataBox<string>[] kodyKlauzulToArray = kodyKlauzul.ToArray();

            using (KKContext context = ContextFactory.CreateContext<KKContext>(true))
            {
                // Only the Thingy1 strings are sent; EF Core turns Contains on a local list into
                // an SQL IN filter, so duplicate inputs add nothing.
                List<string> kodyKlauzulStrings = kodyKlauzul.Select(w => w.Thingy1).ToList();

                var query = context.TytulyWykonawcze.Include(q => q.IdSprawaNavigation)
                                                    .Where(q => kodyKlauzulStrings.Contains(q.KodKlauzuli));


                DALKodKlauzuliSprawyBinding[] ret = query
                    .Select(q => new { IdSprawaItem = q.IdSprawy, KodKlauzuliItem = q.KodKlauzuli })
                    .ToList()
                    .GroupBy(q => q.KodKlauzuliItem)
                    .Select(q => new DALKodKlauzuliSprawyBinding()
                    {
                        KodKlauzuli = new DataBox<string>(q.Key),
                        IdSpraw = q.Select(w => w.IdSprawaItem.GetValueOrDefault()).ToArray(),
                    })
                    .ToArray();

                return ret;
            }
        }

        public string[] GetAllKodyKlauzulInDatabase()
        {
            using (KKContext context = ContextFactory.CreateContext<KKContext>(true))
            {
                var query = context.TytulyWykonawcze.Select(q => q.KodKlauzuli);

                string[] ret = query
                    .ToArray()
                    .Distinct()
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .ToArray();

                return ret;
            }
        }

        public async Task<DALKodKlauzuliSprawyBinding[]> GetIdSprawByKodyKlauzulAsync(IEnumerable<DataBox<string>> kodyKlauzul)
        {
            // Task.Run only moves the synchronous query onto a thread pool thread.
            return await Task.Run(() => GetIdSprawByKodyKlauzul(kodyKlauzul));
        }

        public async Task<string[]> GetAllKodyKlauzulInDatabaseAsync()
        {
            return await Task.Run(GetAllKodyKlauzulInDatabase);
        }
    }
}
