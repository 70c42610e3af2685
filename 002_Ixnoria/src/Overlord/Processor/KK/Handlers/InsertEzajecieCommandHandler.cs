/*
 * Inserts an ezajecia row for a case from the command input, writes a matching history entry, and
 * returns an Ezajecie built from the stored row. The main-database context, the history-database
 * context and the history transaction are all created inside one scope. They are committed
 * together only at the end, after the insert succeeds and the history record has been added.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    class InsertEzajecieCommandHandler : KKCommandTaskHandlerBase<InsertEzajecieCommand, Ezajecie>
    {
        public InsertEzajecieCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, 
            IEntityUpdateManager entityUpdateManager, 
            IKKHistoryService historyService) 
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {}

        public override async Task<FunctionResult<Ezajecie?>> ExecuteTaskAsync(InsertEzajecieCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // Every context and scoped member created below belongs to this scope and is released
            // when the method leaves it, including on the early failure return.
            using var scopedContext = _dbOperationContextFactory.CreateScope();

            var contextKk = await scopedContext.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            var contextHist = await scopedContext.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());

            // Along with the history transaction, the scope is given a delegate that commits its
            // history records.
            var historyTransaction = await scopedContext.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), ht => ht.CommitHistoryRecordsAsync());

            // Taken once before any work, so the history entry carries the time the command
            // started, not the time of commit.
            var dataWpisu = DateTime.Now;

            var input = command.Input;

            // The case signature is loaded by case id and later passed to the history record as
            // well.
            var sygnatura = await contextKk.GetAsync<SygnaturaSprawy>(input.IdSprawy);
            var nrSprawy = sygnatura!.ToSygnaturaSprawy().ToString();

            // DataUtworzenia is filled from the sending date, the Ognivo code is stored as the
            // text of its Guid, and the letter type is cast to short for Szablon.
            var ezajecie = new Ezajecia()
            {
                DataUtworzenia = input.DataWyslania,
                DataWyslania = input.DataWyslania,
                DataNotyfikacji = input.Notyfikacja?.DataNotyfikacji,
                TypNotyfikacji = input.Notyfikacja?.TypNotyfikacji,
                IdKonto = input.IdKonta,
                IdentyfikatorBanku = input.NrRozliczeniowyUczestnikaOgnivo,
                IdPisma = input.IdPisma.ToString(),
                IdSprawa = input.IdSprawy,
                KodOgnivo = input.KodOgnivo.Guid.ToString(),
                Szablon = (short?)input.TypPisma,
                IdCzynnosc = input.IdCzynnosci,
                NazwaBank = input.NazwaBanku,
                IdOsoby = input.IdOsoby,
            };

            ezajecie.Id = await contextKk.InsertAsync(ezajecie);
            // A non-positive id from the insert counts as failure, and the method returns before
            // anything is committed.
            if (ezajecie.Id <= 0)
                return FunctionResult<Ezajecie>.Failure($"Nie powiodła się próba dodania rekordu do tabeli 'ezajecia', id = {ezajecie.Id}; dane: TypPisma = [{input.TypPisma}], KodOgnivo = [{input.KodOgnivo}], DataWyslania = [{input.DataWyslania}]");

            var result = new Ezajecie()
            {
                DataNotyfikacji = ezajecie.DataNotyfikacji,
                DataUtworzenia = ezajecie.DataWyslania,
                DataWyslania = ezajecie.DataWyslania,
                GuidPisma = ezajecie.IdPisma,
                Id = ezajecie.Id,
                KodOgnivo = ezajecie.KodOgnivo,
                TypPisma = (global::Ixnoria.Common.Shared.Abstractions.Enums.ETypPismaOgnivo)ezajecie.Szablon.Value,
            };

            // Picks the history wording by whether the input carried a notification.
            var notyfikacjaDesc = input.Notyfikacja is null ? "w systemie bankowym brak daty notyfikacji" : "z datą notyfikacji";

            await historyTransaction.AddHistoryRecordInsertAsync(ezajecie, mainDbVersion, string.Format(HistoryEntryDescriptions.Stub_Add_Ezajecie, notyfikacjaDesc, input.KodOgnivo), dataWpisu, sygnatura);
            // Commits both databases only after the history record is queued.
            await scopedContext.CommitAllTransactionsAsync();

            return FunctionResult<Ezajecie>.Success(result);
        }
    }
}
