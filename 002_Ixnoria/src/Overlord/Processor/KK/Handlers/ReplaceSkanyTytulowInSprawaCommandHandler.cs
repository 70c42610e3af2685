/*
 * Replaces the title scans of one case inside a single scope that spans the main, history and scan
 * databases. The method reads the case, converts the requested ids and deletes the matching
 * DokumentySkanowane rows in the main database, keeping those it found. It then deletes their Skan
 * rows in the scan database picked from each row's year and number. Last, it inserts new Skan and
 * DokumentySkanowane pairs for the current year. Every delete and insert also writes a record
 * through the history transaction, and all contexts commit together at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    /// <summary>
    /// Handler dla komendy ReplaceSkanyTytulowInSprawaCommand.
    /// Atomowo zastępuje skany tytułowe dla sprawy:
    /// 1. Usuwa określone skany tytułowe
    /// 2. Wstawia nowe skany tytułowe
    /// Wszystkie operacje są wykonywane w ramach jednej transakcji z transakcyjną historią.
    /// </summary>
    [UsedTables()]
    internal class ReplaceSkanyTytulowInSprawaCommandHandler(
        IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
        IEntityUpdateManager entityUpdateManager,
        IKKHistoryService historyService) :
        KKCommandTaskHandlerBase<Tasks.ReplaceSkanyTytulowInSprawaCommand, Void>(
            dbOperationContextFactory,
            entityUpdateManager,
            historyService)
    {
        /// <summary>
        /// Wykonuje operację zamiany skanów tytułowych w sprawie.
        /// </summary>
        /// <param name="command">Komenda zawierająca skany do usunięcia i dodania</param>
        /// <param name="mainDbVersion">Wersja głównej bazy dla historii</param>
        /// <param name="cancellationToken">Token anulowania</param>
        /// <returns>FunctionResult z operacji</returns>
        public override async Task<FunctionResult<Void>> ExecuteTaskAsync(
            Tasks.ReplaceSkanyTytulowInSprawaCommand command,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // Every context below comes from this scope, so the main, history and scan databases
            // are committed together only when the commit at the end of the method is reached.
            using (var scope = _dbOperationContextFactory.CreateScope())
            {
                var context = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
                var contextHist = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());
                
                // Transakcja cross-database dla historii - commit automatyczny przy zwolnieniu scope
                var historyTransaction = await scope.AddScopedMemberAsync(() =>
                {
                    return _historyService
                        .BeginHistoryTransactionAsync(contextHist);
                }, (trans) => trans.CommitHistoryRecordsAsync(), true);

                // The case is passed to every history record written below, as the entity they
                // belong to.
                var sprawa = await context.GetAsync<SygnaturaSprawy>(command.IdSprawy);
                // Holds only the rows that were actually found and deleted, so the scan-database
                // loop never touches ids that had no matching row.
                var dokumentySkanowane=new List<DokumentySkanowane>();

                // Konwersja i walidacja ID skanów tytułowych do usunięcia
                var skanyIdsToRemove = ValidateAndConvertSkanyIds(command.SkanyToRemove);

                // One timestamp shared by every history record and by DataBazy and DataDokumentu
                // of the new rows, so all changes from one call carry the same time.
                var dataBazy = DateTime.Now;

                foreach (var skanIds in skanyIdsToRemove)
                {
                    // An id with no row is skipped without error and leaves no history record.
                    var dokumentySkanowaneToDelete = await context.GetAsync<DokumentySkanowane>(skanIds.DokumentySkanowaneId);

                    if (dokumentySkanowaneToDelete != null)
                    {
                        dokumentySkanowane.Add(dokumentySkanowaneToDelete);
                        await context.DeleteAsync(dokumentySkanowaneToDelete);

                        // The Skan id is stored as the related id here, and the Skan record below
                        // stores the DokumentySkanowane id, so the two history entries point at
                        // each other.
                        await historyTransaction.AddHistoryRecordDeleteAsync(
                            dokumentySkanowaneToDelete,
                            mainDbVersion,
                            $"Skan tytułowy usunięty w ramach operacji dodawania z uwagi na zmianę tytułu {dokumentySkanowaneToDelete.IdDokumentySkanowane}",
                            dataBazy,
                            sprawa,
                            EKkHistoryTypModyfikacji.Inne,
                            null,
                            dokumentySkanowaneToDelete.IdSkan);
                    }
                }

                // This must run after the loop above, because it reads IdSkan, DataBazy and
                // NumerBazy from the rows collected there.
                foreach (var dokumentySkanowaneToDelete in dokumentySkanowane)
                {
                    // The scan database is found by the row's stored year and number. For example,
                    // DataBazy in 2021 with NumerBazy 0 gives year 2021 and number null.
                    var rokBazy = dokumentySkanowaneToDelete.DataBazy.Year;
                    var numerBazy = dokumentySkanowaneToDelete.NumerBazy > 0
                        ? dokumentySkanowaneToDelete.NumerBazy
                        : null;

                    // A separate context is opened for each deleted row, even when several rows
                    // live in the same scan database.
                    var contextSkany = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToSkanyDatabase(rokBazy, numerBazy));

                    var skanToDelete = await contextSkany.GetAsync<Skan>(dokumentySkanowaneToDelete.IdSkan);
                    await contextSkany.DeleteAsync(skanToDelete);

                    await historyTransaction.AddHistoryRecordDeleteAsync(
                        skanToDelete,
                        mainDbVersion,
                        $"Skan tytułowy usunięty w ramach operacji dodawania z uwagi na zmianę tytułu {skanToDelete.IdSkan}",
                        dataBazy,
                        sprawa,
                        EKkHistoryTypModyfikacji.Inne,
                        null,
                        dokumentySkanowaneToDelete.IdDokumentySkanowane);
                }

                var dataBazyTytulowe = dataBazy;
                // Filled by the callback passed with the connection string request.
                // GetValueOrDefault turns a null number into 0, and the delete path above turns 0
                // back into null, so rows written here can later be found again by DataBazy.Year
                // and NumerBazy.
                var nrBazy = 0;

                // Wstawianie nowych skanów tytułowych
                var contextSkanyNew = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToSkanyDatabase(dataBazyTytulowe.Year, (i) => { nrBazy = i.GetValueOrDefault(); }));

                var skanyTytuluToInsert = command.SkanyToInsert;

                foreach (var skanTytulu in skanyTytuluToInsert)
                {
                    // Each file of a title produces one Skan and one DokumentySkanowane. All files
                    // of the same title share its Opis.
                    foreach (var plikSkanu in skanTytulu.PlikiSkanow)
                    {
                        // Tworzenie wpisu w tabeli skanów
                        var skan = new Skan
                        {
                            IdSprawa = command.IdSprawy,
                            Rozszerzenie = ".tif",
                            Sz = 263, // Standardowy wymiar
                            Tresc = Helpers.BinaryReverser.TransformFirst50Bytes(plikSkanu.Tresc), // Pierwsze 50 bajtów binarnych obrócone
                        };

                        // The Skan is inserted first because its generated id is needed for
                        // DokumentySkanowane.IdSkan.
                        skan.IdSkan = await contextSkanyNew.InsertAsync(skan);

                        // Tworzenie wpisu w tabeli DokumentySkanowane
                        var dokumentSkanowany = new DokumentySkanowane
                        {
                            IdSkan = skan.IdSkan,
                            DataBazy = dataBazyTytulowe,
                            NumerBazy = nrBazy,
                            DataDokumentu = dataBazyTytulowe,
                            IdSprawa = command.IdSprawy,
                            Opis = skanTytulu.Opis,
                            TypDokumentu = 1, //tyt
                            Uuid = Guid.NewGuid()
                        };

                        // The generated id is written back so the history records below can
                        // reference it.
                        dokumentSkanowany.IdDokumentySkanowane = await context.InsertAsync(dokumentSkanowany);

                        // Wpis w historii dla INSERT dokumentu skanowanego
                        await historyTransaction.AddHistoryRecordInsertAsync(
                            dokumentSkanowany,
                            mainDbVersion,
                            $"Dodano skan {dokumentSkanowany.IdDokumentySkanowane}",
                            dataBazy,
                            sprawa,
                            EKkHistoryTypModyfikacji.Inne,
                            null,
                            skan.IdSkan);

                        // Wpis w historii dla INSERT dokumentu Skan tytułowy
                        await historyTransaction.AddHistoryRecordInsertAsync(
                            skan,
                            mainDbVersion,
                            $"Skan utworzony w ramach operacji dodawania branchu tytułowego {skan.IdSkan}",
                            dataBazy,
                            sprawa,
                            EKkHistoryTypModyfikacji.Inne,
                            null,
                            dokumentSkanowany.IdDokumentySkanowane);
                    }
                }

                await scope.CommitAllTransactionsAsync();
                // Failures never produce an unsuccessful result here. Exceptions leave the method
                // before the commit, so the scope is disposed without committing.
                return FunctionResult<Void>.Success();
            }
        }

        /// <summary>
        /// Waliduje i konwertuje udostępnione ID skanów do natywnych typów.
        /// </summary>
        /// <param name="skanyIdsToRemove">ID skanów do usunięcia</param>
        /// <returns>Skonwertowana lista ID skanów</returns>
        /// <exception cref="InvalidOperationException">Gdy konwersja ID nie powiedzie się</exception>
        private SkanID.KKSkanID[] ValidateAndConvertSkanyIds(IDeleteSkanTytuluPOCO[] skanyIdsToRemove)
        {
            // The as cast gives null instead of throwing for any id that is not a KKSkanID.
            var convertedIds = skanyIdsToRemove
                .Select(x => x.IdSkanu.ID as SkanID.KKSkanID)
                .ToArray();

            // An empty input passes and returns an empty array. A single null rejects the whole
            // array.
            if (convertedIds.Any(x => x == null))
            {
                throw new InvalidOperationException("Nie udało się wykonać utworzenia kopii");
            }

            return convertedIds;
        }
    }
}
