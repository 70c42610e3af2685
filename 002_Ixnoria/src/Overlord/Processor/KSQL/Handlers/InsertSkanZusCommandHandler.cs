/*
 * Records an externally produced scan against a case across two databases and returns the new row
 * ids. An activity row, plus an optional debtor link, goes into the main database; a
 * scanned-document header and its content row go into the scans database. The inserts must run in
 * order because each one needs the id generated by the one before: the activity id becomes the
 * scan's owner, and the scan id keys its content row. History records are queued on a history
 * transaction tied to the main context. Everything is committed together at the end.
 */
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Data;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using CzynnoscDluznika = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.CzynnoscDluznika;
using Ixnoria.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables()]
    internal class InsertSkanZusCommandHandler : KSQLCommandTaskHandlerBase<InsertSkanZusCommand, ThirdPartyID>, ILoggable
    {
        /// <summary>
        /// Resolves the employee record that is written as the author of both the activity and the
        /// scan.
        /// </summary>
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
        public InsertSkanZusCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IKSQLHistoryService historyService,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService
            )
            : base(dbOperationContextFactory, null!, historyService)
        {
            _pracownikIxnoriaService = pracownikIxnoriaService;
        }

        public override async Task<FunctionResult<ThirdPartyID>> ExecuteTaskAsync(InsertSkanZusCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The scope owns both contexts and the history member. It is disposed when the method
            // exits, including when an exception is thrown before the commit.
            using var dbOperationContextFactory = _dbOperationContextFactory.CreateScope();

            var contextMain = await dbOperationContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            var context = await dbOperationContextFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToSkanyDatabase());
            // The history transaction is bound to the main context and registered with the scope,
            // which receives CommitHistoryRecordsAsync as the action that completes it.
            var historyTransaction = await dbOperationContextFactory.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextMain), t => t.CommitHistoryRecordsAsync(), true);

            var pracownik = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain);
            var pracownikId = pracownik.Ident;

            // The activity takes the date supplied by the command, while the scan rows and history
            // entries take the current local time.
            DateTime czynnoscData = command.DataCzynnosci;
            DateTime dateNow = DateTime.Now;
            // The case signature is loaded once. It is stored as text on the scan row and passed
            // to each history record.
            SygnaturaSprawy sygnaturaSprawy = await contextMain.GetAsync<SygnaturaSprawy>(command.IdSprawy);

            this.Log("Dodawanie czynności");

            // A name longer than 1024 characters is cut: a 1500-character name keeps its first
            // 1024. The scan row below receives the full name instead.
            var czynnosc = new Czynnosc()
            {
                Data = czynnoscData,
                DataZakl = czynnoscData,
                NazwaCzynnosci = (command.NazwaCzynnosci.Length <= 1024) ? command.NazwaCzynnosci : command.NazwaCzynnosci.Substring(0, 1024),
                Kod = (int)ETypCzynnosci.CzynnoscObca,
                StanCzynnosci = 2,
                IdPracownika = pracownikId,
                IdSprawy = command.IdSprawy
            };

            // The generated id is assigned back to the activity because the debtor link, the
            // scan's owner id and the history record all need it.
            czynnosc.Ident = await contextMain.InsertAsync(czynnosc);

            // The debtor link is written only when the command carries a debtor id.
            if (command.IdDluznika != null)
            {
                this.Log("Dodawanie czynności dłużnika");

                var cd = new CzynnoscDluznika()
                {
                    IdCzynnosci = czynnosc.Ident,
                    IdDluznika = command.IdDluznika.Value,
                    Prywatna = 1
                };
                cd.Ident = await contextMain.InsertAsync(cd);
            }

            this.Log("Dodawanie skanowanego dokumentu");

            // IdWlasciciela points at the activity in the main database, which links the two
            // databases.
            var skanowaneDokumenty = new SkanowaneDokumenty()
            {
                DataDokumentu = dateNow,
                DataSkanu = dateNow,
                SygnaturaSprawy = sygnaturaSprawy.ToString(),
                Nazwa = command.NazwaCzynnosci,
                TypWlasciciela = 2,
                IdWlasciciela = czynnosc.Ident,
                IdPracownika = pracownikId
            };

            // This runs after every property has been assigned, so it also sees the untruncated
            // name and the signature text.
            skanowaneDokumenty.TruncateProperties();

            skanowaneDokumenty.ID = await context.InsertAsync(skanowaneDokumenty);

            this.Log("Dodawanie opisu skanu");

            // Rozmiar is the length of SkanContents, width and height are zero, and the content is
            // recorded as page 1 with a fresh Uuid.
            var opisSkanDok = new OpisSkanDok()
            {
                DataMod = dateNow,
                IdSkanowaneDokumenty = skanowaneDokumenty.ID,
                Tresc = command.SkanContents,
                Format = 4,
                Szer = 0,
                Wys = 0,
                Uuid = Guid.NewGuid(),
                Rozmiar = command.SkanContents.Length,
                NazwaPliku = command.SkanFileName,
                NrStrony = 1
            };

            opisSkanDok.ID = await context.InsertAsync(opisSkanDok);

            this.Log("Dodawanie wpisów historii");

            // The activity label uses the name after the 1024-character cut.
            await historyTransaction.AddHistoryRecordInsertAsync(czynnosc, czynnosc.Ident, czynnosc.GetTableName(),
                mainDbVersion,
                "CZYNNOŚĆ - Dodanie czynności: " + czynnosc.NazwaCzynnosci, dateNow, sygnaturaSprawy);

            await historyTransaction.AddHistoryRecordDeleteAsync(skanowaneDokumenty, skanowaneDokumenty.ID, skanowaneDokumenty.GetTableName(), mainDbVersion,
                string.Empty + skanowaneDokumenty.ID.ToString(), dateNow, sygnaturaSprawy);

            await historyTransaction.AddHistoryRecordDeleteAsync(opisSkanDok, opisSkanDok.ID, opisSkanDok.GetTableName(), mainDbVersion,
                string.Empty, dateNow, sygnaturaSprawy,
                null, opisSkanDok.IdSkanowaneDokumenty, true
            );

            this.Log("Zatwierdzanie transakcji");
            // The commit comes only after every insert and history record has succeeded, so the
            // ids returned refer to committed rows.
            await dbOperationContextFactory.CommitAllTransactionsAsync();

            // The result carries all three generated ids so the caller can address each inserted
            // row.
            var result = new KSQLSkanZusThirdPartyID()
            {
                CzynnoscId = czynnosc.Ident,
                SkanowaneDokumentyId = skanowaneDokumenty.ID,
                OpisSkanDokId = opisSkanDok.ID
            };

            return FunctionResult<ThirdPartyID>.Success(result);
        }
    }
}
