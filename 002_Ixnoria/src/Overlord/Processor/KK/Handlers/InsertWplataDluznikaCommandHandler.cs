using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

using Ixnoria.Utils;
using Optional;
using Optional.Unsafe;

using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Connection.Data;

using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.Core.Attributes;

using Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using InsertWplataDluznikaCommand = Ixnoria.Overlord.Tasks.InsertWplataDluznikaCommand;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    /// <summary>
    /// Представляет обработчик вставки новой записи "Вплаты от должника" в главной базе данных и в истории.
    /// </summary>
    [UsedTables("ksiega pieniezna", "sprawy", "dokumenty skanowane", "pozostale informacje")]
    class InsertWplataDluznikaCommandHandler : KKCommandTaskHandlerBase<InsertWplataDluznikaCommand, IInsertWplataDluznikaCommandResult>, ILoggable
    {
        /// <summary>
        /// Возвращает сырой SQL-запрос для получения самого большого используемого номера записи в КСП за указанный год.
        /// </summary>
        /// <param name="rokKsigi">Валидный год.</param>
        private static string GetRawQuery_HighestNumerKsiegiPienieznej(int rokKsigi) => string.Format(RawQueries.HighestNumerKsiegiPieniezKsigi, rokKsigi);


        /// <summary>
        /// The clock is injected instead of reading the system time directly, so the history
        /// timestamp can be controlled from outside.
        /// </summary>
        private readonly IClock _clock;

        /// <summary>
        /// Конструктор обработчика.
        /// </summary>
        /// <param name="dbOperationContextFactory">Фабрика, которая создает контекст зависимостей для выполнения операций в базе данных.</param>
        /// <param name="entityUpdateManager">Менеджер обновления сущностей.</param>
        /// <param name="historyService">Сервис для логирования записей в историю.</param>
        public InsertWplataDluznikaCommandHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKKHistoryService historyService,
            IClock clock
        )
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _clock = clock;
        }

        /// <summary>
        /// Асинхронно выполняет задачу вставки новой записи "Вплаты от должника" в главной базе данных и в истории. Асинхронно создает контекст базы данных, используя переданную фабрику контекста.
        /// </summary>
        /// <param name="command">Команда вставки, содержащая данные для вставки новой записи.</param>
        /// <param name="mainDbVersion">Версия основной базы данных, которая будет записана в историю вставок.</param>
        /// <param name="cancellationToken">Токен отмены для отмены операции.</param>
        /// <returns>Сводковая информация после вставки новой записи.</returns>
        public override async Task<FunctionResult<IInsertWplataDluznikaCommandResult>> ExecuteTaskAsync(InsertWplataDluznikaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The lineNumber values passed to Log are fixed constants, so they do not follow edits
            // to this file.
            this.Log("Beginning to Execute Insert Task", memberName: nameof(ExecuteTaskAsync), line: 43);

            DateTime dataKsiegowania = command.DataKsiegowania;
            decimal kwotaWplacona = command.KwotaWplaty;
            int idDluznika = command.IdDluznika;

            // A single timestamp is taken once, so both history records share the same
            // modification date.
            DateTime now = _clock.Now;

            // The scope owns both database contexts and the history transaction, and disposing it
            // at the end of the method releases all of them.
            using var contextFactoryScope = _dbOperationContextFactory.CreateScope();

            var contextMain = await contextFactoryScope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            // The history database gets its own transaction, separate from the main one. The two
            // are committed together only through the scope.
            var contextHist = await contextFactoryScope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());
            // The history transaction is registered with the scope, and CommitHistoryRecordsAsync
            // is passed as its commit action, so history records are committed along with the
            // scope's other transactions. alwaysDispose makes the scope dispose it even when the
            // method returns early.
            var historyTransaction = await contextFactoryScope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), x => x.CommitHistoryRecordsAsync());

            // Both inserts append their history actions to this list, in insert order: the cash
            // book entry first, then the payout.
            var addHistoryActions = new List<Func<Task>>();

            this.Log($"Seeking IdSprawa using IdDluznik: {idDluznika}", memberName: nameof(ExecuteTaskAsync), line: 58);

            // The case is looked up by the debtor id. When several rows match, the first row
            // returned is used.
            var sprawaIdResult = await contextMain.QueryAsync<Sprawy>(string.Format(RawQueries.GetByIdDluznik, idDluznika));
            var sprawa = sprawaIdResult.FirstOrDefault();
            if (sprawa == null)
            {
                this.Log("No sprawa found for given IdDluznik", memberName: nameof(ExecuteTaskAsync), line: 63);
                // A missing case is an expected business outcome, so it is reported as Success
                // carrying a failure code in Result rather than as a failed FunctionResult.
                // Callers must check Result as well as the outer status.
                return FunctionResult<IInsertWplataDluznikaCommandResult>.Success(
                    new InsertWplataDluznikaCommandResultDto { Result = EInsertWplataDluznikaCommandResult.Failure_SprawaNotExists }
                );
            }

            this.Log($"Seeking IdOsoba uczestnika dluznika using IdDluznik: {idDluznika}", memberName: nameof(ExecuteTaskAsync), line: 67);

            // The participant is looked up by the same debtor id, and the person id found here is
            // stored as the paying person on the cash book entry.
            var uczestnikDluznikaResult = await contextMain.QueryAsync<Osoby>(string.Format(RawQueries.GetByIdOsoba, idDluznika));
            var osoba = uczestnikDluznikaResult.FirstOrDefault();
            if (osoba == null)
            {
                this.Log("No present Osoba was found for IdDluznik", memberName: nameof(ExecuteTaskAsync), line: 72);
                // IdKsp is set to -1 so callers can tell that no cash book entry was created.
                return FunctionResult<IInsertWplataDluznikaCommandResult>.Success(
                    new InsertWplataDluznikaCommandResultDto { Result = EInsertWplataDluznikaCommandResult.Failure_UczestnikDluznikaNotExists, IdKsp = -1 }
                );
            }

            // The booking year comes from the command's booking date, not from the clock, so a
            // payment booked into a previous year is numbered within that year's sequence.
            int rokKsiegi = dataKsiegowania.Year;
            // The number is read inside the open main transaction, before the insert that uses it.
            int nrKsiegi = await GetNewNumerKspForCurrentYear(contextMain, rokKsiegi);

            this.Log("Beginning to insert KsiegaPieniezna", memberName: nameof(ExecuteTaskAsync), line: 79);
            // The amount is converted from decimal to double because the entity columns are typed
            // as double.
            var newRecordKsp = await CreateAndInsertKsp(mainDbVersion, now, contextMain, historyTransaction, addHistoryActions, sprawa, rokKsiegi, nrKsiegi, (double)kwotaWplacona, dataKsiegowania, idDluznika, osoba.IdOsoby);

            this.Log("Beginning to insert WyplatyWierzycielowi", memberName: nameof(ExecuteTaskAsync), line: 82);
            // This must run after the cash book insert, because the payout row links to the
            // identity that the insert returned.
            var newRecordWyplataWierzycielowi = await CreateAndInsertWyplataWierzycielowi(mainDbVersion, now, contextMain, historyTransaction, addHistoryActions, sprawa, (double)kwotaWplacona, dataKsiegowania, idDluznika, newRecordKsp.IdKsiegaPieniezna);

            foreach (var addHistoryAction in addHistoryActions)
            {
                await addHistoryAction();
            }


            // This is the only commit point. The main-database inserts become permanent only here,
            // together with the history transaction. The early returns above leave the scope's
            // transactions uncommitted.
            await contextFactoryScope.CommitAllTransactionsAsync();

            return FunctionResult<IInsertWplataDluznikaCommandResult>.Success(new InsertWplataDluznikaCommandResultDto
            {
                Result = EInsertWplataDluznikaCommandResult.Success,
                IdKsp = newRecordKsp.IdKsiegaPieniezna
            });
        }

        /// <summary>
        /// Возвращает следущий номер записи в КСП (текущий максимальный + 1) для года из переданного контекста. 
        /// </summary>
        /// <param name="contextMain">Контекст базы главной базы данных.</param>
        /// <param name="rokKsiegi">Валиданый год.</param>
        /// <returns>Новый (максимальный + 1) номер записи в КСП.</returns>
        private static async Task<int> GetNewNumerKspForCurrentYear(IDbOperationContext contextMain, int rokKsiegi)
        {
            // The year is formatted into the query text, so rokKsiegi must be a plain integer
            // year.
            var query = InsertWplataDluznikaCommandHandler.GetRawQuery_HighestNumerKsiegiPienieznej(rokKsiegi);
            var ksiegaPienieznaNumeryIndexes = await contextMain.QueryAsync<int?>(query);
            // NULL results are dropped so that a year with no entries, where MAX yields a single
            // NULL row, falls into the "no numbers" case instead of failing on a null int.
            var numeryForKsiega = ksiegaPienieznaNumeryIndexes
                .Where(x => x.HasValue)
                .Select(x => x.Value)
                .ToArray();

            // The query is expected to return the highest number first, so First() is taken as the
            // current maximum. With no rows, or only NULLs (no entries yet for that year), the
            // maximum counts as 0, so the first entry of a year gets number 1.
            var lastNumer = numeryForKsiega.Any() ? numeryForKsiega.First() : 0;

            // For example, if the highest number booked in 2024 is 41, the new entry gets 42.
            // Numbering restarts for each booking year.
            var newNumer = lastNumer + 1;

            return newNumer;
        }

        /// <summary>
        /// Создает и вставляет новую запись КСП в главную базу данных. 
        /// </summary>
        /// <param name="mainDbVersion">Версия главной для записи в историю.</param>
        /// <param name="now">Время вставки в историю.</param>
        /// <param name="contextMain">Контекст главной БД.</param>
        /// <param name="historyTransaction">Транзакция истории.</param>
        /// <param name="addHistoryActions">Действия по добавлению записей в историю.</param>
        /// <param name="sprawa">Информация о существующей сущности sprawa.</param>
        /// <param name="nrKsiegi">Целочисленный номер сгенерированной записи КСП.</param>
        /// <returns>Возвращает созданную сущность КСП.</returns>
        private async Task<KsiegaPieniezna> CreateAndInsertKsp(
            string mainDbVersion,
            DateTime now,
            IDbOperationContext contextMain,
            IKKHistoryTransaction historyTransaction,
            List<Func<Task>> addHistoryActions,
            Sprawy sprawa,
            int rokKsiegi,
            int nrKsiegi,
            double kwotaWplacona,
            DateTime dataKsiegowania,
            int idDluznika,
            int idOsobyDluznika
        )
        {
            // The year is narrowed to short to fit RokKsiegi. Every four-digit year fits in that
            // range.
            var newRecordKsp = CreateKsp(sprawa.IdSprawy, (short)rokKsiegi, nrKsiegi, dataKsiegowania, kwotaWplacona, idDluznika, idOsobyDluznika);
            // InsertAsync returns the generated key, which is written back onto the entity so that
            // the history record and the payout row can reference it.
            newRecordKsp.IdKsiegaPieniezna = await contextMain.InsertAsync<KsiegaPieniezna>(newRecordKsp);

            // Only a deferred action is created here. No history record is written until the
            // returned delegate is invoked.
            addHistoryActions.Add(GetHistoryAction(historyTransaction, newRecordKsp, mainDbVersion, $"New KSP Numer: {newRecordKsp.NumerKsiegi}, Year: {newRecordKsp.RokKsiegi}", now, sprawa));

            return newRecordKsp;
        }

        /// <summary>
        /// Создает и вставляет новую запись WyplatyWierzycielowi в главную базу данных.  
        /// </summary>
        /// <param name="mainDbVersion">Версия главной для записи в историю.</param>
        /// <param name="now">Время вставки в историю.</param>
        /// <param name="contextMain">Контекст главной БД.</param>
        /// <param name="historyTransaction">Транзакция истории.</param>
        /// <param name="addHistoryActions">Действия по добавлению записей в историю.</param>
        /// <param name="sprawa">Информация о существующей сущности sprawa.</param>
        /// <param name="idKsp">Id записи КСП созданной ранее (используется в вставке).</param>
        /// <returns>Возвращает созданную сущность WyplatyWierzycielowi.</returns>
        private async Task<WyplatyWierzycielowi> CreateAndInsertWyplataWierzycielowi(
            string mainDbVersion,
            DateTime now,
            IDbOperationContext contextMain,
            IKKHistoryTransaction historyTransaction,
            List<Func<Task>> addHistoryActions,
            Sprawy sprawa,
            double kwotaWplacona,
            DateTime dataKsiegowania,
            int idDluznika,
            int idKsp
        )
        {
            var newRecordWyplataWierzycielowi = InsertWplataDluznikaCommandHandler.CreateWyplatyWierzycielowi(dataKsiegowania, idDluznika, idKsp, sprawa.IdSprawy, kwotaWplacona);

            // The returned identity replaces the default key on the entity, so the returned object
            // reflects the stored row.
            newRecordWyplataWierzycielowi.IdWyplatyWierzycielowi = await contextMain.InsertAsync<WyplatyWierzycielowi>(newRecordWyplataWierzycielowi);

            // The description uses the id assigned by the insert on the line above, so the insert
            // must happen before the description is built.
            addHistoryActions.Add(GetHistoryAction(historyTransaction, newRecordWyplataWierzycielowi, mainDbVersion, $"New WyplatyWierzycielowi for IdWyplatyWierzycielowi: {newRecordWyplataWierzycielowi.IdWyplatyWierzycielowi}", now, sprawa));

            return newRecordWyplataWierzycielowi;
        }

        /// <summary>
        /// Возвращает действие для истории insert.
        /// </summary>
        /// <typeparam name="T">Тип сущности БД.</typeparam>
        /// <param name="historyTransaction">Транзакция истории.</param>
        /// <param name="entity">Сущность БД.</param>
        /// <param name="mainDbVersion">Версия главной БД.</param>
        /// <param name="desc">Описание операции insert.</param>
        /// <param name="modificationDate">Дата insert.</param>
        /// <param name="sprawa">Объект, представляющий информацию о ссылке на sprawa в истории.</param>
        /// <returns>Действие для истории insert.</returns>
        private Func<Task> GetHistoryAction<T>(
            IKKHistoryTransaction historyTransaction,
            T entity,
            string mainDbVersion,
            string desc,
            DateTime modificationDate,
            SygnaturaSprawy sprawa
        )
            where T : class, IDatabaseEntity
            => async () => await historyTransaction.AddHistoryRecordInsertAsync<T>(entity, mainDbVersion, desc, modificationDate, sprawa, EKkHistoryTypModyfikacji.Inne);

        /// <summary>
        /// Создает записи КСП.
        /// </summary>
        /// <param name="idSprawy">Id sprawa (нужно для связывания).</param>
        /// <param name="rokKsiegi">Год записи КСП.</param>
        /// <param name="numerksiegi">Сгенерированный номер записи КСП.</param>
        /// <param name="dataKsiegowania">Дата, когда осуществлена запись КСП.</param>
        /// <param name="kwotaWplacona">Кол-во денег (дохода).</param>
        /// <returns>Созданный объект записи КСП.</returns>
        private KsiegaPieniezna CreateKsp(int idSprawy, short rokKsiegi, int numerksiegi, DateTime dataKsiegowania, double kwotaWplacona, int idDluznika, int idOsobyDluznika)
        {
            // This is a single income entry, so the total income, the income and the balance all
            // equal the paid amount, and every expense and split column is zero.
            return new KsiegaPieniezna
            {
                // POST-insert fields
                IdKsiegaPieniezna = 0,

                // Fields from arguments
                IdSprawa = idSprawy,
                RokKsiegi = rokKsiegi,
                NumerKsiegi = numerksiegi,
                DataKsiegowania = dataKsiegowania,
                TrescOperacji = "Wpłata należności głównej przez dłużnika",
                DataWplaty = dataKsiegowania,

                RodzajWplaty = 90,
                NumerDowodu = string.Empty,

                // Income
                SumaPrzychodu = kwotaWplacona,
                SumaRozchodu = 0,
                Przychod = kwotaWplacona,
                Rozchod = 0,
                Saldo = kwotaWplacona,

                OplataStala = 0,
                OplataStosunkowa = 0,
                RyczaltKancelaryjny = 0,
                WydatkiGotowkowe = 0,
                ZaPrzejazd = 0,
                Wierzyciel = 0,
                Zus = 0,
                KolumnaDodatkowa = 0,
                ZwrotZaliczki = 0,
                DrobnePozostalosci = 0,
                ZwrotOplatPocztowych = 0,
                Depozyt = 0,
                Pozostalosc = 0,
                Dluznik = 0,
                ZwrotZaliczkiBezsk = 0,

                KtoWplaca = 0,
                Adwokat = 0,
                DrukujPotwierdzenie = false,
                IdOsobaWplacajaca = idOsobyDluznika,
                Vat = 0,
                IdPobranePodatki = 0,
                Uww = 0,
                ZaPrzejazdWi = 0,
                InneWi = 0,
                WprOper = string.Empty,
                WprIdOsoba = null,
                TypOplatyStos = 15,
                Nfal = 0,
                SkadKwota = 0,
                Sad = 0,
                StornoNr = -1,
                StornoRok = -1,

                // Important Links
                IdWierzyciel = null!,
                IdDluznik = idDluznika,

                ZwrotOplatyStalej = 0,
                StawkaVat = 23,
                OdprowadzanyVat = false,
                Waluta = string.Empty,
                Kurs = 1,
                DataKursu = null!,
                KwotaWaluta = 0,
                ZwrotOplatyStalejSad = 0,
                ProcentProwizji = 0,
                Prowizja = 0,
                CzyGotowka = false,
                ZaliczkaCel = 3,
                InicjalnaZaliczka = false,
                NaOplateZVatWiZagr = true,
                IdKsiegaPienieznaPierwotna = 0,
                CzyPlanPodzialu = false,
                WplataPlanPodzialu = 0,
                RozlStornoNr = -1,
                RozlStornoRok = -1,
                WplataZArt31 = false,
                IdModyfikowal = null!,
                IdKsiegaPienieznaZwrot = 0,
                Uwagi = string.Empty,
                IdKwitElektroniczny = 0,
            };
        }

        /// <summary>
        /// Создает записи WyplatyWierzycielowi.
        /// </summary>
        /// <param name="dataKsiegowania">Дата, когда осуществлена запись WyplatyWierzycielowi.</param>
        /// <param name="debtorId">Id должника.</param>
        /// <param name="kspId">Для связи с KSP. </param>
        /// <param name="idSprawy">Также для связи с Sprawa.</param>
        /// <param name="kwota">Сумма дохода.</param>
        /// <returns>Созданный объект WyplatyWierzycielowi.</returns>
        private static WyplatyWierzycielowi CreateWyplatyWierzycielowi(DateTime dataKsiegowania, int debtorId, int kspId, int idSprawy, double kwota)
        {
            // The payout row records the same amount and date as the cash book entry it points to,
            // so the two stay paired by IdKsiegaPieniezna.
            return new WyplatyWierzycielowi
            {
                Data = dataKsiegowania,
                IdDluznik = debtorId,
                IdKsiegaPieniezna = kspId,
                IdSprawa = idSprawy,
                IdWierzyciel = null!,
                Kwota = kwota,
                Rodzaj = "Wpłata od Dłużnika",
                TypWyplaty = 14,
            };
        }
    }
}
