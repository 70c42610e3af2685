/*
 * Records a new outgoing letter for a case across three databases: an activity row goes into the
 * main database, the RTF letter body into a per-year letters database, and a history record for
 * each into the history database. The activity is inserted first to get its id. The letter is then
 * inserted with that id, and the activity is updated to point back at the letter. All work runs in
 * transactions opened from one scope and is committed together only at the end.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;


namespace Ixnoria.Overlord.Processor.KK.Handlers
{

    [UsedTables()]
    class InsertPismoCommandHandler : KKCommandTaskHandlerBase<InsertPismoCommand, Void>
    {
        private readonly IClock _clock;

        public InsertPismoCommandHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKKHistoryService historyService,
            IClock clock)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _clock = clock;

        }

        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(
            InsertPismoCommand command,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // The scope owns the three contexts and their transactions and is disposed when the
            // method exits.
            using var scope = _dbOperationContextFactory.CreateScope();

            // kontekst dla zapisu danych operacyjnych
            var context = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            // kontekst dla zapisu dla danych pisma procesowego (gdzie bd tworzone rekordy dla tabeli Pisma)
            var contextPisma = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToPismaDatabase(command.DataCzynnosci.Year));
            // kontekst dla zapisu do tabeli historii takiej jak Czynnosci lub Pisma
            var contextHist = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());

            // The history transaction is opened on the history context and registered with the
            // scope along with a callback that commits its collected records.
            var ht = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), ht => ht.CommitHistoryRecordsAsync());

            // The same value fills both DataBazy and DataCzynnosci, and its year already chose the
            // letters database, so an activity dated in year Y puts its letter in the database for
            // Y.
            var dataCzynnosci = command.DataCzynnosci;
            // One clock reading is shared by both history records so they carry the same
            // timestamp.
            var dataTeraz = _clock.Now;

            // The case signature is loaded by IdSprawy; its string form becomes the letter's Opis,
            // and the entity itself is passed to both history records.
            var sygnatura = await context.GetAsync<SygnaturaSprawy>(command.IdSprawy);
            var sygnaturaString = sygnatura.ToSygnaturaSprawy().ToString();

            // Wstaw czynno
            var wpisCzynnosc = new Czynnosci
            {
                Czynnosc = command.NazwaCzynnosci, // nazwa czynnoci (np. "(PP) Pismo procesowe")
                DataBazy = dataCzynnosci,
                DataCzynnosci = dataCzynnosci,
                Typ = 1, // rodzaj czynnoci (wpisana bezporednio)
                SymbolPracownik = "System",
                NumerCzynnosci = 0,
                IdPismo = 0, // ustawi za chwil po utworzeniu pisma
                IdSprawa = command.IdSprawy,
                Uuid = Guid.NewGuid(),
                DataUprawomocnienia = null,
                DataModyfikacji = null
            };

            // The returned id is written back into the entity so the letter and the history
            // records can reference it.
            wpisCzynnosc.IdCzynnosc = await context.InsertAsync(wpisCzynnosc); // wstaw i uzyskaj id czynnoci

            // Wstaw pismo
#pragma warning disable CS0618 // Type or member is obsolete
            var wpisPismo = new Pisma
            {
                Sz = 250,
                TrescPisma = command.TrescPismaRtf.ToByteArrayUTF8(),
                RodzajPisma = 0, // wychodzace
                IdSprawa = command.IdSprawy,
                IdCzynnosc = wpisCzynnosc.IdCzynnosc,
                Opis = sygnaturaString
            };
#pragma warning restore CS0618 // Type or member is obsolete

            // The letter goes through a different context and transaction than the activity, yet
            // references the activity id obtained above.
            wpisPismo.IdPismo = await contextPisma.InsertAsync(wpisPismo); // wstaw i uzyskaj id pisma

            // Zaktualizuj czynno, ustawiajc poprawny IdPismo (FK musi wskazywa na istniejce pismo)
            wpisCzynnosc.IdPismo = wpisPismo.IdPismo;
            // The in-memory entity is updated first, so the history record below carries the final
            // link; the SQL changes only the IdPismo column.
            await context.ExecuteAsync(@"UPDATE Czynnosci SET IdPismo = @IdPismo WHERE IdCzynnosc = @IdCzynnosc", new { wpisCzynnosc.IdPismo, wpisCzynnosc.IdCzynnosc }); // zaktualizuj wpis czynnoci o IdPismo

            // Each history record takes the other object's id as its last argument: the activity
            // record gets the letter id, and the letter record gets the activity id.
            await ht.AddHistoryRecordInsertAsync(wpisCzynnosc, mainDbVersion, $"Dodanie nowej treci dla czynnoci: {wpisCzynnosc.IdCzynnosc}", dataTeraz, sygnatura, EKkHistoryTypModyfikacji.Inne, null, wpisPismo.IdPismo);

            // sporzd rekord z historii obiektu Pisma
            await ht.AddHistoryRecordInsertAsync(wpisPismo, mainDbVersion, $"Dodanie wpisu do pism, nowy ID Pisma: {wpisPismo.IdPismo}", dataTeraz, sygnatura, EKkHistoryTypModyfikacji.Inne, null, wpisCzynnosc.IdCzynnosc);

            // Nothing is committed before this point.
            await scope.CommitAllTransactionsAsync();

            // Success carries no payload.
            return Void.FunctionResultSuccessful;
        }
    }
}
