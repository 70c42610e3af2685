/*
 * Stores a scanned document for a case. The scan goes into a scan database chosen by the current
 * year, and a document row in the main database points to it. Both inserts are recorded in the
 * history database, and all transactions are committed together. Every context comes from one
 * scoped factory, so nothing is committed until the generated ids of both rows exist and the
 * history records have been added.
 */
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Processor.KK.Data;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Processor.KK.Helpers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using System;
using System.Threading.Tasks;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Utils;
using Ixnoria.Common.Log;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    internal class InsertSkanZusCommandHandler : KKCommandTaskHandlerBase<InsertSkanZusCommand, ThirdPartyID>, ILoggable
    {
        public InsertSkanZusCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IKKHistoryService historyService)
            : base(dbOperationContextFactory, historyService: historyService)
        {
        }

        public override async Task<FunctionResult<ThirdPartyID>> ExecuteTaskAsync(InsertSkanZusCommand command, string mainDbVersion, System.Threading.CancellationToken cancellationToken = default)
        {
            // The scope owns every context opened below, which lets the single commit at the end
            // cover the main, history and scan databases.
            using var scopedFactory = _dbOperationContextFactory.CreateScope();
            IDbOperationContext context = await scopedFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            IDbOperationContext contextHist = await scopedFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());
            // The history transaction is registered with the scope together with its
            // CommitHistoryRecordsAsync callback, so its records are committed alongside the other
            // transactions.
            IKKHistoryTransaction historyTransaction = await scopedFactory.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), trans => trans.CommitHistoryRecordsAsync(), true);

            // The case signature is loaded once and passed to both history records.
            SygnaturaSprawy sygnaturaSprawy = await context.GetAsync<SygnaturaSprawy>(command.IdSprawy);

            // wstaw skan do bazy
            DateTime dataBazy = DateTime.Now;
            int nrBazy = 0;        //nie ma wiarygodnego powiązania z bazą, na starcie zero
            // Resolving the connection string for the current year calls back with the scan
            // database number, and a null number becomes 0. The later document row reads nrBazy,
            // so this context must be opened first.
            IDbOperationContext contextSkany = await scopedFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToSkanyDatabase(dataBazy.Year, value => nrBazy = value.GetValueOrDefault()));
            var skan = new Skan()
            {
                IdSprawa = command.IdSprawy,
                Rozszerzenie = "JPG",
                Sz = 263,
                Tresc = BinaryReverser.TransformFirst50Bytes(command.SkanContents)
            };

            // The generated id is written back onto the entity because the document row and the
            // history key both need it.
            skan.IdSkan = await contextSkany.InsertAsync(skan);

            var dokumentySkanowane = new DokumentySkanowane()
            {
                IdSkan = skan.IdSkan,
                DataBazy = dataBazy,
                NumerBazy = nrBazy,
                DataDokumentu = dataBazy,
                IdSprawa = command.IdSprawy,
                Opis = command.NazwaCzynnosci,
                TypDokumentu = 25,
                Uuid = Guid.NewGuid(),
            };

            dokumentySkanowane.IdDokumentySkanowane = await context.InsertAsync(dokumentySkanowane);


            // Each history record is keyed by a prefix plus its own new id and carries the other
            // row's id. Both inserts must therefore finish before these calls.
            await historyTransaction.AddHistoryRecordInsertAsync(dokumentySkanowane, mainDbVersion, DatabaseValues.SK_SKAN_DOKUMENTOW_SKANOWANYCH + dokumentySkanowane.IdDokumentySkanowane, dataBazy, sygnaturaSprawy, EKkHistoryTypModyfikacji.Inne, null, dokumentySkanowane.IdSkan);
            await historyTransaction.AddHistoryRecordInsertAsync(skan, mainDbVersion, DatabaseValues.SK_SKAN + skan.IdSkan, dataBazy, sygnaturaSprawy, EKkHistoryTypModyfikacji.Inne, null, dokumentySkanowane.IdDokumentySkanowane);

            await scopedFactory.CommitAllTransactionsAsync();


            // The caller gets both generated ids.
            return FunctionResult<ThirdPartyID>.Success((ThirdPartyID)new KKSkanZusThirdPartyID()
            {
                SkanId = skan.IdSkan,
                DokumentySkanowaneId = dokumentySkanowane.IdDokumentySkanowane
            });
        }
    }
}
