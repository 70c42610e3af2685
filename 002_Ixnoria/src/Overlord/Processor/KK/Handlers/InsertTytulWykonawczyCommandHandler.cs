/*
 * Inserts one TytulyWykonawcze row for a case, built from an InsertTytulWykonawczyCommand, and
 * records a matching history entry. ExecuteTaskAsync opens a scope holding two contexts with open
 * transactions, one on the main database and one on the history database. It loads the case's
 * SygnaturaSprawy, inserts the row and adds a history record. It then commits all transactions of
 * the scope together.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Converters;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Microsoft.IdentityModel.Tokens;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables]
    class InsertTytulWykonawczyCommandHandler : KKCommandTaskHandlerBase<InsertTytulWykonawczyCommand, Void>
    {
        /// <summary>
        /// The history text, followed by the clause code, as the KSQL handler writes it.
        /// </summary>
        private const string Description = "Tytuł wykonawczy na podstawie klauzuli";

        #region Konstruktor

        public InsertTytulWykonawczyCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, Core.SqlHelpers.IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
        }

        #endregion Konstruktor

        #region Metoda ExecuteTaskAsync

        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(InsertTytulWykonawczyCommand command, string mainDbVersion, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var context = _dbOperationContextFactory.CreateScope())
            {
                var context2 =
                    await context.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
                var contextHist =
                    await context.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());
                // The history transaction runs on the history context and is registered with the
                // scope, with CommitHistoryRecordsAsync as its callback; it has to exist before
                // the history record is added below.
                var ht = await context.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), (ht) => ht.CommitHistoryRecordsAsync(), true); 

                // The signature is read before the insert because it is passed into the history
                // record.
                var sygnaturaSprawy = await context2.GetAsync<SygnaturaSprawy>(command.IdSprawa);
                string sygnaturaSprawyStr = sygnaturaSprawy.ToSygnaturaSprawy().ToString();

                // The new row always has TytulGlowny set, and TypTytulu is cast to
                // ETypTytuluWykonawczego before conversion to the stored type.
                var tytul = new TytulyWykonawcze
                {
                    DataWyroku = command.DataTytulu,
                    DataKlauzuli = command.DataKlauzuli,
                    SygnaturaAkt = command.SygnaturaTytulu,
                    KodKlauzuli = command.KodKlauzuli,
                    NazwaSadu = command.NazwaTytulu,
                    TypTytul = TypTytuluWykonawczegoConverter.Convert((ETypTytuluWykonawczego)command.TypTytulu),
                    Referendarz = command.Referendarz,
                    IdSprawa = command.IdSprawa,
                    TytulGlowny = true
                };

                // The key returned by the insert is written back so the history record refers to
                // the inserted row.
                tytul.IdTytuly = await context2.InsertAsync(tytul);

                // The timestamp is local time from DateTime.Now, and the modification type is
                // Inne.
                await ht.AddHistoryRecordInsertAsync(tytul, mainDbVersion, $"{Description} {tytul.KodKlauzuli}",
                    DateTime.Now, sygnaturaSprawy, EKkHistoryTypModyfikacji.Inne);
                // The commit runs only after both the insert and the history record succeed; an
                // exception before this skips it.
                await context.CommitAllTransactionsAsync(); 
            }

            return Void.FunctionResultSuccessful;
        }

        #endregion Metoda ExecuteTaskAsync
    }
}
