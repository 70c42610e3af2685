/*
 * Finds or creates a third-party debtor's participant record, reconciles its address with the
 * input, and links a bank account to that participant. Lookup results are ranked by how their
 * stored address compares with the input address, and the best one is reused; if there is none, a
 * new participant is inserted. Inserts and the input-driven address update do not write history
 * directly. They append Func<Task> actions to historyOperationsList, which the caller runs later
 * against the same IKSQLHistoryTransaction. The bank-account step expects a participant and reads
 * and extends its comma-separated KontaBankoweLink.
 */
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TaskResult = Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand.ICompleteTrzeciodluznicyResult;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    internal partial class CompleteTrzeciodluznicyCommandHandler
        : KSQLCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, TaskResult>
    {

        #region TRZECIODLUZNIK
        /// <summary>
        /// Delegates unchanged to EnsureUczestnikAsync and returns its participant.
        /// </summary>
        protected async Task<Uczestnik> EnsureTrzeciodluznikAsync(
            ITrzeciodluznikInput trzeciodluznik
            , string mainDbVersion
            , IKSQLHistoryTransaction historyTransaction
            , IDbOperationContext context
            , List<Func<Task>> historyOperationsList
           )
        {
            Uczestnik ucz = await this.EnsureUczestnikAsync(
                trzeciodluznik
                , mainDbVersion
                , historyTransaction
                , context
                , historyOperationsList);
            return ucz;
        }

        /// <summary>
        /// Returns the best-matching existing participant or a newly inserted one. For an existing
        /// match, the address comparison result decides whether the stored record, the input, or
        /// neither supplies the address. Any comparison result other than the three handled ones
        /// leaves the record untouched.
        /// </summary>
        protected async Task<Uczestnik> EnsureUczestnikAsync(ITrzeciodluznikInput trzeciodluznik, string mainDbVersion, IKSQLHistoryTransaction historyTransaction, IDbOperationContext context, List<Func<Task>> historyOperationsList)
        {
            // With no candidates this is the default tuple: uczestnik and adres are null and the
            // comparison result is the enum default.
            var (uczestnik, adres, adresComparisonResult) = await this.GetTrzeciodluznikUczestnikFromDhbAsync(trzeciodluznik);

            bool isNewUczestnik = uczestnik == null;
            if (isNewUczestnik)
            {
                // adres is null on this path, because a null uczestnik means the lookup produced
                // no candidate.
                uczestnik = await this.TryInsertUczestnikAsync(
                trzeciodluznik.Imie,
                trzeciodluznik.Nazwisko,
                trzeciodluznik.TypOuOuSs,
                OUConfig.GetValue(OUConfigKey.WerUczD),
                trzeciodluznik.TypKo,
                context, adres, mainDbVersion, trzeciodluznik.Identifiers,
                historyTransaction, historyOperationsList);
            }
            int idUczestnika = uczestnik.Ident;
            // A freshly inserted participant is returned as is, with no address comparison.
            if (isNewUczestnik || adresComparisonResult == AdresComparisonResult.Equal)
            {
                return uczestnik;
            }

            // The stored record's converted address holds more than the input, so its fields are
            // rewritten from that converted form. They are saved with plain UpdateAsync, which
            // queues no history action.
            if (adresComparisonResult == AdresComparisonResult.MoreDataInAdres1)
            {
                uczestnik.UlicaLokal = adres.UlicaLokal;
                uczestnik.UlicaNr = adres.UlicaNr;
                uczestnik.Kod = adres.Kod;
                uczestnik.Miejscowosc = adres.Miejscowosc;
                uczestnik.Poczta = adres.Poczta;
                uczestnik.KrajEnum = adres.Kraj;
                await context.UpdateAsync(uczestnik);
            }
            else if (adresComparisonResult == AdresComparisonResult.MoreDataInAdres2)
            {
                // The input address holds more data, so the record is updated from the input. The
                // returned column list feeds the history entry.
                var updatedColumns = await this.TryUpdateAdresUczestnika(trzeciodluznik.Adres, uczestnik, context);
                // Captured before queuing so the deferred history record carries the update time,
                // not the time the list is drained.
                DateTime now = DateTime.Now;

                // A null or empty column list means nothing changed, so no history action is
                // added.
                if (updatedColumns?.Any() == true)
                {
                    historyOperationsList.Add(async () =>
                    {
                        await historyTransaction.AddHistoryRecordUpdateAsync(uczestnik.Ident, mainDbVersion, uczestnik.GetTableName(), now, _sygnaturaSprawy, updatedColumns);
                    });
                }
            }

            return uczestnik;
        }

        /// <summary>
        /// Candidates come from the lookup by surname, first name and identifiers, and rows with
        /// Ident 0 are dropped. Each candidate's address is converted and compared with the input.
        /// Ordering puts Equal first, then MoreDataInAdres1, then MoreDataInAdres2, then the rest.
        /// LINQ ordering is stable, so ties keep the service's order. For example, results
        /// [MoreDataInAdres2, Equal] pick the second one. An empty sequence yields the default
        /// tuple.
        /// </summary>
        private async Task<(Uczestnik Item1, Adres Item2, AdresComparisonResult Item3)> GetTrzeciodluznikUczestnikFromDhbAsync(ITrzeciodluznikInput trzeciodluznik)
        {
            var tuple = (await this._getDhbService.FindUczestnikAsync(
                trzeciodluznik.Nazwisko, trzeciodluznik.Imie,
                trzeciodluznik.Identifiers)).Where(x => x.Ident != 0)
                .Select(uczestnik =>
                {
                    var adresDl = _adresConverter.ConvertAdres(uczestnik, true);
                    var result = _adresComparer.Compare(adresDl, trzeciodluznik.Adres);

                    return (uczestnik, adresDl, result);
                })
                .OrderByDescending(x => x.result == AdresComparisonResult.Equal)
                .ThenByDescending(x => x.result == AdresComparisonResult.MoreDataInAdres1)
                .ThenByDescending(x => x.result == AdresComparisonResult.MoreDataInAdres2)
                .FirstOrDefault();

            return tuple;
        }

        /// <summary>
        /// Sets the six address columns from the input and returns the update info from
        /// UpdateAsyncRetrieved. EnsureUczestnikAsync uses that info to decide whether to queue a
        /// history record.
        /// </summary>
        private async Task<IEnumerable<IColumnUpdateInfo>> TryUpdateAdresUczestnika(Adres trzeciodluznikiAdres, Uczestnik dbUczestnik, IDbOperationContext context)
        {

            return await context.UpdateAsyncRetrieved(dbUczestnik, upd =>
            {
                upd.Set(x => x.UlicaLokal, trzeciodluznikiAdres.UlicaLokal);
                upd.Set(x => x.UlicaNr, trzeciodluznikiAdres.UlicaNr);
                upd.Set(x => x.Kod, trzeciodluznikiAdres.Kod);
                upd.Set(x => x.Miejscowosc, trzeciodluznikiAdres.Miejscowosc);
                upd.Set(x => x.Poczta, trzeciodluznikiAdres.Poczta);
                upd.Set(x => x.KrajEnum, trzeciodluznikiAdres.Kraj);
            });
        }
        #endregion

        #region UCZESTNIK AND KONTO BANKOWE
        /// <summary>
        /// A null participant is returned as passed. Otherwise the bank is resolved from rML and
        /// ml.Ident, and an account whose digits-only number matches rML is searched for in three
        /// places in order: the participant's loaded KontaBankowe, then the lookup service by bank
        /// names and participant id, and finally a new insert. The account id is then appended to
        /// KontaBankoweLink unless it is already listed.
        /// </summary>
        private async Task<Uczestnik> TryHandleUczestnikiKontoBankoweAsync(
            ITrzeciodluznikInput trzeciodluznik,
            Uczestnik uczestnikTrzeciodluznik,
            string rML,
            Bank ml,
            Pracownik ixnoria,
            DateTime now,
            string mainDbVersion,
            IDbOperationContext context,
            IKSQLHistoryTransaction historyTransaction,
            List<Func<Task>> historyOperationsList)
        {
            if (uczestnikTrzeciodluznik != null)
            {
                // When no bank is found, konto stays null and the linking block below is skipped.
                Bank bank = await this.TryGetBankById(rML, ml.Ident, this._getDhbService);
                KontoBankowe konto = null;
                if (bank != null)
                {
                    // Comparing digits only lets formatted and plain numbers match, e.g. "12
                    // 3456-78" and "12345678".
                    string cleanRachunek = rML.CleanNumberOnlyDigits();
                    if (uczestnikTrzeciodluznik.KontaBankowe != null)
                    {
                        konto = uczestnikTrzeciodluznik.KontaBankowe.FirstOrDefault(x => cleanRachunek == x.NrKontaBankowego?.CleanNumberOnlyDigits());
                    }

                    if (konto == null)
                    {
                        var foundKonta = (await this._getDhbService.FindBankAccountOuAsync(bank.NazwaBanku1, bank.NazwaBanku2, uczestnikTrzeciodluznik.Ident));
                        konto = foundKonta.FirstOrDefault(x => cleanRachunek == x.NrKontaBankowego?.CleanNumberOnlyDigits());
                    }

                    if (konto == null)
                    {
                        // The new account stores rML as given, not the cleaned digits.
                        konto = await TryInsertKontoBankoweAsync(bank.Ident, bank.NazwaBanku1, bank.NazwaBanku2, rML, ixnoria, now, context, historyOperationsList, historyTransaction, mainDbVersion, _sygnaturaSprawy);
                    }

                }

                // A null konto makes the lifted comparison false, so nothing is linked.
                if (konto?.Ident > 0 && IfNotLink(uczestnikTrzeciodluznik, konto.Ident))
                {
                    if (uczestnikTrzeciodluznik.KontaBankoweLink == null)
                    {
                        uczestnikTrzeciodluznik.KontaBankoweLink = "";
                    }

                    // Example: a link of "5,9" with account 12 becomes "5,9,12"; an empty link
                    // becomes "12".
                    uczestnikTrzeciodluznik.KontaBankoweLink += uczestnikTrzeciodluznik.KontaBankoweLink.Length > 0 ? "," : "";
                    uczestnikTrzeciodluznik.KontaBankoweLink += konto.Ident;

                    // The account is added to KontaBankowe only when that collection is loaded.
                    uczestnikTrzeciodluznik.KontaBankowe?.Add(konto);
                    // The link change is saved without queuing a history action.
                    await context.UpdateAsync(uczestnikTrzeciodluznik);
                }
            }

            return uczestnikTrzeciodluznik;

            #region LOCAL FUNCTIONS       
            // Returns true when the link is null or empty, or when no entry parses to the given
            // id. Entries that fail long.TryParse are skipped rather than treated as matches.
            bool IfNotLink(Uczestnik ucz, int? idKontoBankowe)
            {
                string linkKont = ucz.KontaBankoweLink;
                if (string.IsNullOrEmpty(linkKont))
                {
                    return true;
                }

                string[] splitted = linkKont.Split(',');
                foreach (string idKuntaFound in splitted)
                {
                    if (long.TryParse(idKuntaFound, out long idKontaOuLong))
                    {
                        if (idKontaOuLong == idKontoBankowe)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            #endregion
        }

        /// <summary>
        /// Builds the account, stamps it with the creator's Ident and the given time, and inserts
        /// it. Ident is set from the insert result before the history action is built from kb.
        /// </summary>
        private async Task<KontoBankowe> TryInsertKontoBankoweAsync(
            int idbanku,
            string nazwa1, string nazwa2,
            string nrKonta,
            Pracownik ixnoria,
            DateTime now,
            IDbOperationContext context,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion,
            SygnaturaSprawy sprawa
            )
        {
            KontoBankowe kb = new KontoBankowe()
            {
                IdBanku = idbanku,
                NazwaBanku1 = nazwa1,
                NazwaBanku2 = nazwa2,
                NrKontaBankowego = nrKonta,
                IdZakl = ixnoria.Ident,
                DataZakl = now
            };

            // Ident is filled from InsertAsync's result; the returned object is what callers link
            // by id.
            kb.Ident = await context.InsertAsync(kb);
            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, kb, mainDbVersion, now, sprawa));
            return kb;
        }

        /// <summary>
        /// The name goes through SplitSentenceIntoParts(40): part one goes to NazwaBanku1, part two
        /// (or empty) to NazwaBanku2, and any later parts are not stored. The inserted bank's id is
        /// assigned before its history action is queued.
        /// </summary>
        private async Task<Bank> TryInsertBankAsync(string nazwa, int uczestnikID, string identyfikatorAkaNumerRozliczeniowy,
            IDbOperationContext context, List<Func<Task>> historyOperationsList, IKSQLHistoryTransaction historyTransaction, string mainDbVersion, DateTime now, SygnaturaSprawy sprawa)
        {
            string[] strs = nazwa.SplitSentenceIntoParts(40);
            Bank mlukowyBank = new Bank
            {
                IdUczestnika = uczestnikID,
                TypBanku = 1,
                NazwaBanku1 = strs[0],
                NazwaBanku2 = (strs.Length <= 1) ? string.Empty : strs[1],
                IdentyfikatorBanku = identyfikatorAkaNumerRozliczeniowy,
            };
            mlukowyBank.Ident = await context.InsertAsync(mlukowyBank);
            historyOperationsList.Add(GetHistoryActionInsert(historyTransaction, mlukowyBank, mainDbVersion, now, sprawa));
            return mlukowyBank;
        }
        #endregion

        /// <summary>
        /// Wraps an insert history write in a deferred action. The entity's id and table name are
        /// read only when the action runs, so the entity must already have its id by then. The
        /// record message names that table and id.
        /// </summary>
        internal static Func<Task> GetHistoryActionInsert<T>(IKSQLHistoryTransaction historyTransaction,
            T entity, string mainDbVersion, DateTime modificationDate, SygnaturaSprawy sprawa) where T : class, IDatabaseEntity
        {
            return async () =>
            {
                int id = entity.GetID();
                string tableName = entity.GetTableName();
                await historyTransaction.AddHistoryRecordInsertAsync(entity, id, tableName, mainDbVersion, $"Utworzono w bieżącej KSQL rekord tabeli {tableName} o id: {id}", modificationDate, sprawa);
            };
        }
    }
}
