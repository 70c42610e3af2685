/*
 * Writes a confirmation date for each return-envelope id in the command to the main database,
 * running every item on one context inside one open transaction. All items are committed together,
 * and the method then returns the shared successful Void result.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables(new string[] { })]
    internal class InsertDataPotwierdzeniaKopertoZwrotkiCommandHandler : KSQLCommandTaskHandlerBase<UpdateDataPotwierdzeniaKopertoZwrotkiCommand, Void>
    {
        public InsertDataPotwierdzeniaKopertoZwrotkiCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
        }

        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(UpdateDataPotwierdzeniaKopertoZwrotkiCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            using (var scope = _dbOperationContextFactory.CreateScope())
            {
                // The transaction is opened before the loop so that every item's statement runs
                // within it.
                var context = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());

                // Items run one at a time in list order, each awaited before the next; an empty
                // list still commits and succeeds.
                foreach (var dataPotwierdzenia in command.DataPotwierdzenia)
                {
                    // The anonymous object's property names become the statement parameter names
                    // DataPotwierdzenia and IdKopertoZwrotki.
                    await context.ExecuteAsync("", new { dataPotwierdzenia.DataPotwierdzenia, dataPotwierdzenia.IdKopertoZwrotki });
                }

                // Reached only if every statement finished without throwing.
                await scope.CommitAllTransactionsAsync();
                return Void.FunctionResultSuccessful;
            }
        }
    }
}
