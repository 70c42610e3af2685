/*
 * Records a debtor activity with an attached note: an activity row goes into the main database, a
 * document row with the note text goes into the document database chosen by the activity's year,
 * and history entries for both go into the history database. All three contexts come from one
 * scope and each opens its own transaction. Writes follow a fixed order: the activity is inserted
 * first so the document can reference its key, then the activity is updated with the document's
 * key. All transactions are committed only at the end.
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
using Ixnoria.Utils.ExtensionMethods;
using Dapper.FluentMap;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    internal class InsertCzynnoscDluznikaCommandHandler : KKCommandTaskHandlerBase<InsertCzynnoscDluznikaCommand, Czynnosc>
    {
        public InsertCzynnoscDluznikaCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        { }

        public override async Task<FunctionResult<Czynnosc>> ExecuteTaskAsync(InsertCzynnoscDluznikaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // Without a supplied date, the current time is used. Its Year also selects the
            // document database, so an activity dated in an earlier year is written to that year's
            // document database.
            var dataCzynnosci = command.DataCzynnosci ?? DateTime.Now;
            // This creation timestamp is separate from the activity date and is used only to stamp
            // the history records.
            var dataUtworzenia = DateTime.Now;
            using var scopedDbContextFactory = _dbOperationContextFactory.CreateScope();
            var contextMain = await scopedDbContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            var contextPisma = await scopedDbContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToPismaDatabase(dataCzynnosci.Year));
            var contextHist = await scopedDbContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());
            // The history transaction runs on the history context and is registered as a scope
            // member, with CommitHistoryRecordsAsync as its completion callback.
            var ht = await scopedDbContextFactory.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist)
                , ht => ht.CommitHistoryRecordsAsync(), true);


            // The case record supplies the formatted signature used as the document description,
            // and it is passed to both history entries.
            var sygnaturaRecord = await contextMain.GetAsync<SygnaturaSprawy>(command.IdSprawy);
            var opisSygnatura = sygnaturaRecord.ToSygnaturaSprawy().ToString();
            // Typ is 6 for office-registration notes and 14 for every other kind. IdPismo starts
            // at 0 because the document does not exist yet.
            var czynnosci = new Czynnosci
            {
                Czynnosc = command.NazwaCzynnosci,
                DataBazy = dataCzynnosci,
                DataCzynnosci = dataCzynnosci,
                Typ = command.RodzajCzynnosci == ModelNotatki.RejestracjaDoKancelarii ? (byte)6 : (byte)14,
                SymbolPracownik = "particulier",
                NumerCzynnosci = 0,
                IdPismo = 0,
                IdSprawa = command.IdSprawy,
                Uuid = Guid.NewGuid(),
            };
            // InsertAsync returns the new key, which is kept so the document row can point back to
            // this activity.
            czynnosci.IdCzynnosc = await contextMain.InsertAsync(czynnosci);

            // The note text is stored as UTF-8 bytes.
            var pismo = new Pisma
            {
                Sz = 250,
                TrescPisma = command.TrescNotatki.ToByteArrayUTF8(),
                RodzajPisma = 0,
                IdSprawa = command.IdSprawy,
                IdCzynnosc = czynnosci.IdCzynnosc,
                Opis = opisSygnatura
            };
            pismo.IdPismo = await contextPisma.InsertAsync(pismo);

            // The in-memory object is updated as well as the row, so the history record logs the
            // final document id rather than 0.
            czynnosci.IdPismo = pismo.IdPismo;
            // Zaktualizuj wystąpienie czynności o Id pisma
            await contextMain.ExecuteAsync("UPDATE Czynnosci SET IdPismo = @IdPismo WHERE IdCzynnosc = @IdCzynnosc", new { czynnosci.IdPismo, czynnosci.IdCzynnosc });

            // Each history entry carries the other entity's id, cross-linking the activity and the
            // document.
            await ht.AddHistoryRecordInsertAsync(czynnosci,
                mainDbVersion,
                $"Wstawiono czynność \"{czynnosci.IdCzynnosc}\"",
                dataUtworzenia,
                sygnaturaRecord,
                EKkHistoryTypModyfikacji.Inne, null, pismo.IdPismo);
            await ht.AddHistoryRecordInsertAsync(pismo,
                mainDbVersion,
                $"Wstawiono pismo \"{pismo.IdPismo}\"",
                dataUtworzenia,
                sygnaturaRecord,
                EKkHistoryTypModyfikacji.Inne, null, czynnosci.IdCzynnosc);

            // Nothing is committed before this call, so a failure in any earlier step leaves all
            // three transactions uncommitted.
            await scopedDbContextFactory.CommitAllTransactionsAsync();

            // The returned DataUtworzenia is the activity date, not the creation timestamp.
            return FunctionResult<Czynnosc>.Success(new Czynnosc { IdCzynnosci = czynnosci.IdCzynnosc, DataUtworzenia = dataCzynnosci, Nazwa = command.NazwaCzynnosci });
        }
    }
}
