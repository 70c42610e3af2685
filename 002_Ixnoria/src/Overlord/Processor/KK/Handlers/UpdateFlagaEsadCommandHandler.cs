/*
 * Sets the SprawaEpu flag of one Sprawy row from the command and writes a matching history record,
 * using transactions on the main and history databases opened in one scope. The row is loaded by
 * IdSprawy. If the row is missing or already holds the requested value, nothing is written and
 * false is returned. Otherwise the single column is updated, a history update record lists the
 * changed columns, both transactions are committed, and the result reports whether any row
 * changed.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Microsoft.EntityFrameworkCore;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Mapping;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Processor.KK.Handlers.InsertPrzelewZusCommand;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    class UpdateFlagaEsadCommandHandler : KKCommandTaskHandlerBase<UpdateFlagaEsadCommand, bool>
    {
        public UpdateFlagaEsadCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, global::Ixnoria.Overlord.Core.SqlHelpers.IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
        }

        public override async Task<FunctionResult<bool>> ExecuteTaskAsync(
            UpdateFlagaEsadCommand command,
            string mainDbVersion,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // Captured before any database work and passed to the history record as its start
            // time.
            var startedAt = System.DateTime.Now;

            using (var scope = _dbOperationContextFactory.CreateScope())
            {
                //context
                var context = await scope.CreateContextWithOpenTransactionAsync((cfg) => cfg.GetConnectionStringToMainDatabase());
                var contextHist = await scope.CreateContextWithOpenTransactionAsync((cfg) => cfg.GetConnectionStringToHistoryDatabase());
                // The history transaction is registered with the scope together with
                // CommitHistoryRecordsAsync as its closing callback.
                var ht = await scope.AddScopedMemberAsync(
                    () => _historyService.BeginHistoryTransactionAsync(contextHist),
                    ht => ht.CommitHistoryRecordsAsync(),
                    true
                );

                var sprawa = await context.GetAsync<Overlord.DAL.KK.Models.DomainEntities.Sprawy>(command.IdSprawy);

                // Both early exits return before CommitAllTransactionsAsync, so nothing is
                // committed, and they report Success(false) rather than a failure.
                if (sprawa == null) return FunctionResult<bool>.Success(false);
                // Example: IsEsad true with SprawaEpu already true returns false without an update
                // or a history entry.
                if (command.IsEsad == sprawa.SprawaEpu) return FunctionResult<bool>.Success(false);

                //update
                var (updated, columns) = await context.UpdateAsync<Overlord.DAL.KK.Models.DomainEntities.Sprawy>(sprawa, (x => x.SprawaEpu, command.IsEsad));

                // Records modification type Inne, with the columns that UpdateAsync reported as
                // changed.
                await ht.AddHistoryRecordUpdateAsync(
                    sprawa.IdSprawy,
                    mainDbVersion,
                    sprawa.GetTableName(),
                     startedAt,
                     sprawa,
                     EKkHistoryTypModyfikacji.Inne,
                     columns.Select(x => new KKColumnUpdateInfo(x)));

                // Runs only after the history record is added, so both databases are committed in
                // the same step.
                await scope.CommitAllTransactionsAsync();

                // True only when UpdateAsync reports more than zero updated rows.
                return FunctionResult<bool>.Success(updated > 0);
            }
        }
    }
}
