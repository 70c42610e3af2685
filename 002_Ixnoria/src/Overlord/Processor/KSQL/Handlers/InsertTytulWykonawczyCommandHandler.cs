/*
 * Records an enforcement title for a case inside one scoped transaction on the main database: it
 * inserts the title row, inserts a row linking it to the case, logs a history entry with the case
 * signature, then commits. The link row and history entry need the key from the first insert, so
 * this order must hold.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables()]
    internal class InsertTytulWykonawczyCommandHandler : KSQLCommandTaskHandlerBase<InsertTytulWykonawczyCommand, Void>
    {
        public InsertTytulWykonawczyCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKSQLHistoryService historyService) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
        }

        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(InsertTytulWykonawczyCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {

            // The scope owns the main-database context and the history transaction registered
            // below; both are committed together at the end.
            using var scope = _dbOperationContextFactory.CreateScope();

            var contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            // The history transaction shares the main context and is registered with
            // CommitHistoryRecordsAsync as its commit step.
            var historyTrans = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextMain), trans => trans.CommitHistoryRecordsAsync());

            var tytul = new Tytul()
            {
                DataTytulu = command.DataTytulu,
                DataKlauzuli = command.DataKlauzuli,
                SygnaturaTytulu = command.SygnaturaTytulu,
                EsadKodKlauzuli = command.KodKlauzuli,
                NazwaTytulu = command.NazwaTytulu,
                TypTytulu = TypTytuluWykonawczegoConverter.Convert((ETypTytuluWykonawczego)command.TypTytulu),
                Referendarz = command.Referendarz ? 1 : 0
            };

            // The returned key is written back so the link row and history record can reference
            // it.
            tytul.Ident = await contextMain.InsertAsync(tytul);

            var uwzgTytul = new UwzgTytul()
            {
                IdSprawy = command.IdSprawa,
                IdTytulu = tytul.Ident
            };

            uwzgTytul.Ident = await contextMain.InsertAsync(uwzgTytul);

            // The case signature is loaded by the same case id used in the link row.
            var syg = await contextMain.GetAsync<SygnaturaSprawy>(command.IdSprawa);

            await historyTrans.AddHistoryRecordInsertAsync(
                tytul,
                tytul.Ident,
                tytul.GetTableName(),
                mainDbVersion,
                $"Tytuł wykonawczy na podstawie klauzuli {tytul.EsadKodKlauzuli}",
                System.DateTime.Now,
                syg);

            await scope.CommitAllTransactionsAsync();

            return Void.FunctionResultSuccessful;
        }
    }
}
