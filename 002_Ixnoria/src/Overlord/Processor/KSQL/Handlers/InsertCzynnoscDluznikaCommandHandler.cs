/*
 * Records a debtor activity in the main database under one scope with an open transaction. It
 * opens the transactional context and starts a history transaction, which is tied to the scope
 * with a callback that commits its records. It then resolves the employee id and inserts an
 * activity row, a link row to the debtor and a description row, each keyed by the identity the
 * activity insert returned. A history insert record is added, all transactions are committed, and
 * the new id, date and name come back as a data container.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using CzynnoscDluznika = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.CzynnoscDluznika;
using Ixnoria.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;
using Czynnosc = Ixnoria.Common.Shared.DataContainers.Czynnosc;
using CzynnoscEntity = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Czynnosc;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables()]
    class InsertCzynnoscDluznikaCommandHandler : KSQLCommandTaskHandlerBase<InsertCzynnoscDluznikaCommand, Czynnosc>, ILoggable
    {
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;

        public InsertCzynnoscDluznikaCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory
            , IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService, IKSQLPracownikIxnoriaService pracownikIxnoriaService) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _pracownikIxnoriaService = pracownikIxnoriaService;
        }

        public override async Task<FunctionResult<Czynnosc>> ExecuteTaskAsync(InsertCzynnoscDluznikaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            using var scope = _dbOperationContextFactory.CreateScope();

            var contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            // Created from contextMain, so it must come after the context is opened; the scope
            // receives the callback that commits the history records.
            var historyTransaction = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextMain), trans => trans.CommitHistoryRecordsAsync());

            // The employee row is fetched or added through the same transactional context, and its
            // Ident becomes the activity's owner.
            var pracownikId = (await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain)).Ident;

            // The activity date falls back to the current time when the command gives none. The
            // history timestamp is always a separate clock reading.
            var dataInsertu = command.DataCzynnosci ?? DateTime.Now;
            var czasInsertu = DateTime.Now;

            // The case signature is loaded by the case id only to pass it to the history record.
            var sygnatura = await contextMain.GetAsync<SygnaturaSprawy>(command.IdSprawy);

            this.Log("Dodaję czynność do db", "InsertCzynnoscDluznikaCommandHandler.ExecuteTaskAsync", "Start", 46);

            var czynnosc = new CzynnoscEntity
            {
                Data = dataInsertu,
                DataZakl = dataInsertu,
                NazwaCzynnosci = command.NazwaCzynnosci.Length > 1024 ? command.NazwaCzynnosci.Substring(0, 1024) : command.NazwaCzynnosci,
                Kod = command.RodzajCzynnosci == RodzajCzynnosci.ListDecyzji ? (int)TypDokumentuCzynnosci.Zal: (int)TypDokumentuCzynnosci.Pismo,
                StanCzynnosci = (int)StanCzynnosci.PLazTODO,
                IdPracownika = pracownikId,
                IdSprawy = command.IdSprawy
            };

            // The returned identity is stored on the entity because the link row, the description
            // row and the history record all need it.
            czynnosc.Ident = await contextMain.InsertAsync(czynnosc);

            this.Log("Dodano czynnosc", "InsertCzynnoscDluznikaCommandHandler.ExecuteTaskAsync", "Poscig", 60);

            var czynnoscDluznika = new CzynnoscDluznika
            {
                IdCzynnosci = czynnosc.Ident,
                IdDluznika = command.IdDluznika,
                Prywatna = 1
            };
            czynnoscDluznika.Ident = await contextMain.InsertAsync(czynnoscDluznika);

            this.Log("Dodano czynnosc dluznika", "InsertCzynnoscDluznikaCommandHandler.ExecuteTaskAsync", "Poscig", 70);


            var czynnDodatkowe = new OpisCzynnosci
            {
                IdCzynnosci = czynnosc.Ident,
                MiejsceCzynnosci = command.NazwaCzynnosci.Length > 80 ? command.NazwaCzynnosci.Substring(0, 80) : command.NazwaCzynnosci,
                OpisPrzebieguCzynnosci = command.TrescNotatki,
                Sukces = 2
            };
            czynnDodatkowe.Ident = await contextMain.InsertAsync(czynnDodatkowe);

            this.Log("Dodano opis czynnosci", "InsertCzynnoscDluznikaCommandHandler.ExecuteTaskAsync", "Stop", 81);

            // The history text uses the stored name, which may already be cut to 1024 characters,
            // and czasInsertu rather than the activity date.
            await historyTransaction.AddHistoryRecordInsertAsync(czynnosc, czynnosc.Ident, czynnosc.GetTableName(), mainDbVersion, "Nowa "+czynnosc.NazwaCzynnosci, czasInsertu, sygnatura);

            this.Log("Dodano opis czynnosci do histori", "InsertCzynnoscDluznikaCommandHandler.ExecuteTaskAsync", "Stop", 91);
            // Committing comes after every insert and the history record, so no commit happens if
            // an earlier step throws.
            await scope.CommitAllTransactionsAsync();

            Czynnosc czynnoscDane = new Czynnosc
            {
                IdCzynnosci = czynnosc.Ident,
                DataUtworzenia = dataInsertu,
                Nazwa = czynnosc.NazwaCzynnosci
            };

            return FunctionResult<Czynnosc>.Success(czynnoscDane);
        }
    }
}
