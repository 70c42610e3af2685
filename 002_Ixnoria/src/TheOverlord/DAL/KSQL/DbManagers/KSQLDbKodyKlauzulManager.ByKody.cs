using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
    internal partial class KSQLDbKodyKlauzulManager
    {
        /// <summary>
        /// One binding per requested clause code found on a title, with the ids of the cases of those
        /// titles; codes on no title are left out.
        /// </summary>
        public DALKodKlauzuliSprawyBinding[] GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>> kodyKlauzul)
        {
            var kody = kodyKlauzul.Select(x => x.Thingy1).ToList();

            using KSQLContext ctx = ContextFactory.CreateContext<KSQLContext>(true);
            return ctx.UwzgTytul
                .Where(x => kody.Contains(x.IdTytuluNavigation.EsadKodKlauzuli))
                .Select(x => new { x.IdSprawy, x.IdTytuluNavigation.EsadKodKlauzuli })
                .ToList()
                .GroupBy(x => x.EsadKodKlauzuli)
                .Select(x => new DALKodKlauzuliSprawyBinding()
                {
                    KodKlauzuli = new DataBox<string>(x.Key),
                    IdSpraw = x.Select(y => y.IdSprawy.GetValueOrDefault()).ToArray(),
                })
                .ToArray();
        }
    }
}
