/*
 * Sets DataPotwierdzenia on each KopertyZwrotki record named in the command's DataPotwierdzenia
 * list, inside one transaction on the main database. The handler opens a scope and transaction,
 * loads each record by its IdKopertoZwrotki, updates that one field, then commits once and returns
 * success.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Threading;
using Ixnoria.Overlord.Core.SqlHelpers;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    class InsertDataPotwierdzeniaKopertoZwrotkiCommandHandler :
        KKCommandTaskHandlerBase<UpdateDataPotwierdzeniaKopertoZwrotkiCommand, Void>
    {
        public InsertDataPotwierdzeniaKopertoZwrotkiCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
        }


        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(UpdateDataPotwierdzeniaKopertoZwrotkiCommand command, string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            using var scope = _dbOperationContextFactory.CreateScope();
            // The transaction opened here covers every update made in the loop below.
            var opCtx = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            // With an empty DataPotwierdzenia list no update runs, but the commit still happens
            // and success is returned.
            foreach (var dane in command.DataPotwierdzenia)
            {
                var koperta = await opCtx.GetAsync<KopertyZwrotki>(dane.IdKopertoZwrotki);
                var koperta2 = await opCtx.GetAsync<KopertyZwrotki>(dane.IdKopertoZwrotki);

                // Only the DataPotwierdzenia column is passed to the update, with its value taken
                // from the matching command item.
                await opCtx.UpdateAsync(koperta2, (u => u.DataPotwierdzenia, dane.DataPotwierdzenia));

            }

            // A single commit after the loop keeps all the updates together; an exception inside
            // the loop leaves the method before this line.
            await scope.CommitAllTransactionsAsync();

            return Void.FunctionResultSuccessful;
        }


    }
}
