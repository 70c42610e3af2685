/*
 * Marks rows in konto_bankowe as nie_zajmuj when they are already nie_zajmuj or have a
 * konto_zajete value, for the ids carried by the query. The ids are deduplicated, sorted and split
 * into batches. Each batch is formatted into one MERGE statement, and every statement runs on a
 * single main-database context. The id_konto values read from each result are returned as a
 * distinct, ascending list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables("konto_bankowe", "pismo_zajecie", "adresat_pisma", "pismo", "czynnosc", "czynnosc_dluznika")]
internal class GetRachunkiNotToBeTakenQueryHandler(
    IDbOperationContextFactory<
        IKSQLConnectionStringProvider> dbOperationContextFactory)
    : KSQLQueryTaskHandlerBase<GetRachunkiNotToBeTakenQuery,
        IEnumerable<int>>(dbOperationContextFactory)
{
    public override async Task<FunctionResult<IEnumerable<int>>> ExecuteTaskAsync(
        GetRachunkiNotToBeTakenQuery query, string mainDbVersion,
        CancellationToken cancellationToken = default)
    {
        // {0} is replaced by each batch's comma-separated ids, which are matched against id_konto.
        var queryToExecute =
            """
            MERGE INTO konto_bankowe t
            USING (
              SELECT kb.id_konto
              FROM konto_bankowe kb
              WHERE id_konto IN ({0})
                AND (nie_zajmuj OR konto_zajete IS NOT NULL)
            ) s
            ON t.id_konto = s.id_konto
            WHEN MATCHED THEN
              UPDATE SET nie_zajmuj = true;
            """;

        // Empty input succeeds with an empty list before any connection is opened.
        if (query.IdSpraw.Length == 0)
            return FunctionResult<IEnumerable<int>>.Success([]);

        var idSprawParts = query.IdSpraw
            .Distinct()
            .OrderBy(x => x)
            .SplitCollection(batchSize: 100);

        var accountsToUpdate = new List<int>();

        using var dbContext =
            await _dbOperationContextFactory.CreateContextAsync(
                cfg => cfg.GetConnectionStringToMainDatabase());
        foreach (var partOfSprawIds in idSprawParts)
        {
            // An empty batch would produce an empty IN () list, so it is skipped.
            if (partOfSprawIds.Length == 0)
                continue;

            var sprawIdsCombined = string.Join(",", partOfSprawIds);
            var queryToExecuteFormatted = string.Format(queryToExecute, sprawIdsCombined);


            var result =
                await dbContext.QueryAsync(queryToExecuteFormatted);

            var accountAffectedIds = result.Select(x => (int)x.id_konto);

            accountsToUpdate.AddRange(accountAffectedIds);
        }

        // Duplicates across batches are removed and the list is sorted, so 7,3,7 becomes 3,7.
        accountsToUpdate = accountsToUpdate.Distinct().OrderBy(x => x).ToList();

        return FunctionResult<IEnumerable<int>>.Success(accountsToUpdate);
    }
}
