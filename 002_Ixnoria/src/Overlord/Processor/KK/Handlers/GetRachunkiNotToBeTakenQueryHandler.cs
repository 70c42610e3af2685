/*
 * Collects the distinct account-number ids tied to a set of case ids, using two queries on the
 * protected account table: one matches the case id on that table directly, and the other matches
 * it through a joined action table. Case ids are deduplicated, sorted and passed to
 * SplitCollection with a size of 100. Each group is written into an IN clause, and both queries
 * run per group on one main-database context. All rows are merged at the end, deduplicated and
 * sorted ascending.
 */
using Ixnoria.Overlord.Core;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables]
    internal class GetRachunkiNotToBeTakenQueryHandler : KKQueryTaskHandlerBase<GetRachunkiNotToBeTakenQuery, IEnumerable<int>>
    {
        public GetRachunkiNotToBeTakenQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        {
        }

        public override async Task<FunctionResult<IEnumerable<int>>> ExecuteTaskAsync(
            GetRachunkiNotToBeTakenQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // The {0} placeholder is filled per group by String.Format with the comma-joined case
            // ids.
            var sqlQuery = "SELECT \"dbo$chroniony$rachunek_kk\".\"id_numer_rachunku\" FROM \"dbo$chroniony$rachunek_kk\" " +
                "WHERE \"dbo$chroniony$rachunek_kk\".\"id_sprawa\" IN ({0})";

            var sqlQuery2 = "SELECT \"dbo$chroniony$rachunek_kk\".\"id_numer_rachunku\" FROM \"dbo$chroniony$rachunek_kk\" " +
                "INNER JOIN \"wykonanie_czynnosci_GG$z$trescia_pisemna_typ_g\" ON " +
                "\"dbo$chroniony$rachunek_kk\".\"id_r$wykonanie_czynnosci_GG$z$trescia_pisemna_typ_g_G\" = \"wykonanie_czynnosci_GG$z$trescia_pisemna_typ_g\".\"id_w\" " +
                "WHERE \"wykonanie_czynnosci_GG$z$trescia_pisemna_typ_g\".\"id_sprawa\" IN ({0})";

            // An empty input returns an empty success without opening a connection and never
            // builds an empty IN () clause, which SQL would reject.
            if (query.IdSpraw.Length == 0)
            {
                return FunctionResult<IEnumerable<int>>.Success(Array.Empty<int>());
            }

            // Deduplicating before splitting keeps the same case id from being sent in more than
            // one group.
            int[][] splittedById = query.IdSpraw
                .Distinct()
                .OrderBy(x => x)
                .SplitCollection(100, true)
                .ToArray();

            List<int> resultList = new List<int>();

            // One context serves every group and is disposed when the using block ends, after the
            // final result is built.
            using (var dbContext = await _dbOperationContextFactory
                .CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase()))
            {
                foreach (var idsGroup in splittedById)
                {
                    // Skipping an empty group keeps the formatted SQL from ending in IN ().
                    if (idsGroup.Length == 0)
                    {
                        continue;
                    }

                    // For example, the group [3, 7, 9] becomes "3,7,9", giving IN (3,7,9) in both
                    // queries.
                    string strIds = String.Join(",", idsGroup);
                    string sqlQueryPart = String.Format(sqlQuery, strIds);

                    string sqlQueryPart2 = String.Format(sqlQuery2, strIds);

                    var queryResult1 = await dbContext.QueryAsync<object>(sqlQueryPart);
                    var queryResult2 = await dbContext.QueryAsync<object>(sqlQueryPart2);

                    // Rows from both queries are kept side by side; an account found by both is
                    // removed only by the final Distinct.
                    var resultConcat = queryResult1.Concat(queryResult2).ToArray();

                    // Each row is read through dynamic member access, and a null value becomes 0.
                    // Only IdNumerRachunku is used afterwards, the one column both queries select.
                    GetRachunkiToBeTakenQueryHandler_EZajecie[] queryRezult = resultConcat
                        .Select(x => new GetRachunkiToBeTakenQueryHandler_EZajecie()
                        {
                            Id = ((int?)((dynamic)x).id) ?? 0,
                            IdNumerRachunku = ((int?)((dynamic)x).id_numer_rachunku) ?? 0,
                            IdOsoby = ((int?)((dynamic)x).id_osoby) ?? 0,
                            IdSprawy = ((int?)((dynamic)x).id_sprawa) ?? 0,
                        })
                        .ToArray();

                    resultList.AddRange(queryRezult
                        .Select(x => x.IdNumerRachunku));
                }

                // Merges all groups into one list, so ids 12, 5, 12 become 5, 12.
                IEnumerable<int> result = resultList
                    .Distinct()
                    .OrderBy(x => x)
                    .ToList();

                return FunctionResult<IEnumerable<int>>.Success(result);
            }
        }
    }

    /// <summary>
    /// Row shape whose column-name attributes match the selected columns; the handler fills it by
    /// hand from dynamic rows.
    /// </summary>
    public class GetRachunkiToBeTakenQueryHandler_EZajecie
    {
        /// <summary>
        /// Id
        /// </summary>
        [PrimaryKey]
        [ColumnName("id")]
        public virtual int Id { get; set; }

        /// <summary>
        /// Id sprawy
        /// </summary>
        [ColumnName("id_sprawa")]
        public virtual int IdSprawy { get; set; }

        /// <summary>
        /// Id osoby
        /// </summary>
        [ColumnName("id_osoby")]
        public virtual int IdOsoby { get; set; }

        /// <summary>
        /// Id numeru rachunku
        /// </summary>
        [ColumnName("id_numer_rachunku")]
        public virtual int IdNumerRachunku { get; set; }
    }
}
