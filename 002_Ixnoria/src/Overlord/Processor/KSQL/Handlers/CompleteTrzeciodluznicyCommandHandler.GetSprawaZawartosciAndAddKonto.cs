/*
 * Gathers the participants and bank accounts linked to one case (sprawa) and adds a bank account
 * number to that case unless it is already there. Every step logs to the shared ReportBuilder.
 * GetSprawaZawartosciAsync runs its queries on the caller's IDbOperationContext and merges the
 * participant lists by Id. AddKontoBankoweAsync checks the digit-cleaned number against the case's
 * accounts and resolves the bank through the query handler. It then inserts the bank account and
 * afterwards the debtor link, both recorded through the history transaction and the operations
 * list.
 */
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Exceptions;
using Ixnoria.Overlord.Core.Mapping;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;
using Optional;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    internal partial class CompleteTrzeciodluznicyCommandHandler : KSQLCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
    {

        /// <summary>
        /// Participants come from two sources: those attached to the case directly, and those
        /// reached through konto_uczestnika rows. Both sets are merged into one array. Accounts are
        /// those joined through konto_uczestnika for the same case.
        /// </summary>
        private async Task<(Uczestnik[] uczestnicyTrzeciodluznikowInSprawa, KontoBankowe[] kontaBankoweInSprawa)> GetSprawaZawartosciAsync(int idSprawy, IDbOperationContext context, ReportBuilder reportBuilder)
        {
            // idSprawy is an int and is interpolated straight into the query text.
            var queryUczestnicy = $@"select uczestnik.* from sprawa
                    join uczestnik on sprawa.id_sprawa = uczestnik.id_sprawa
                    where sprawa.id_sprawa = {idSprawy}";

            var uczestnicyTrzeciodluznikowInSprawa = await context.QueryAsync<Uczestnik>(queryUczestnicy);

            reportBuilder.AppendLine("Uczestnicy, w tym trzeciodluznicy, którzy są na sprawie: " + String.Join(",", uczestnicyTrzeciodluznikowInSprawa.Select(o => o.Id)));

            // This join reaches participants through their account links, so it can return
            // participants whose own id_sprawa differs from the case.
            var queryKonta = $@"select uczestnik.* from sprawa
                    join konto_uczestnika on sprawa.id_sprawa = konto_uczestnika.id_sprawa
                    join uczestnik on konto_uczestnika.id_uczestnika = uczestnik.id_uczestnika 
                    where sprawa.id_sprawa = {idSprawy}";

            var uczestnicyInKontaBankowe = await context.QueryAsync<Uczestnik>(queryKonta);

            reportBuilder.AppendLine("Uczestnicy, którzy mają otwarte konta na pozwach: " + String.Join(",", uczestnicyInKontaBankowe.Select(o => o.Id)));

            var queryKontaBankowe = $@"select konto_bankowe.* from sprawa
                    join konto_uczestnika on sprawa.id_sprawa = konto_uczestnika.id_sprawa
                    join konto_bankowe on konto_bankowe.id_konta = konto_uczestnika.id_konta
                    where sprawa.id_sprawa = {idSprawy}";

            var ubranieInUzytkownicy = await context.QueryAsync<Uczestnik>(queryKonta);

            reportBuilder.AppendLine("Uczestnicy, którzy mają powiązane ubrania: " + String.Join(",", ubranieInUzytkownicy.Select(o => o.Id)));

            // Unlike the participants, the accounts are returned without deduplication.
            var kontaBankoweInSprawa = await context.QueryAsync<KontoBankowe>(queryKontaBankowe);

            reportBuilder.AppendLine("Konta bankowi, któe są powiązane ze sprawą: " + String.Join(",", kontaBankoweInSprawa.Select(o => o.Id)));

            // Union drops duplicates by Uczestnik equality, and DistinctByID then collapses
            // entries sharing an Id. For example, participant 7 loaded once by each query as
            // separate objects ends up once.
            var allUczestnikInSprawaIds = uczestnicyTrzeciodluznikowInSprawa.Union(uczestnicyInKontaBankowe).Union(ubranieInUzytkownicy).DistinctByID(o => o.Id).ToArray();
            return (allUczestnikInSprawaIds, kontaBankoweInSprawa.ToArray());
        }

        /// <summary>
        /// The result starts as Added and is only overwritten on the two early exits.
        /// kontaBankoweInSprawa is the account list used for the duplicate check.
        /// </summary>
        public async Task<RachunekBankowyResult> AddKontoBankoweAsync(string rachunek, IDbOperationContext context, List<Func<Task>> historyOperationsList, IKSQLHistoryTransaction historyTransaction,
            string mainDbVersion, Pracownik ixnoria, KontoBankowe[] kontaBankoweInSprawa, DateTime now, ReportBuilder reportBuilder, CompleteTrzeciodluznicyCommand command, SygnaturaSprawy sprawa)
        {
            reportBuilder.AppendLine($"AddKontoBankoweAsync::{rachunek}");

            var result = new RachunekBankowyResult() { NrRachunku = rachunek, Result = ERachunekBankowyResult.Added };

            var cleanRachunek = rachunek.CleanNumberOnlyDigits();

            // This is exact string equality between the stored NrRachunku and the cleaned number.
            // It only matches if stored numbers are kept in the cleaned form, as the insert below
            // does.
            if (kontaBankoweInSprawa.Any(kb => kb.NrRachunku == cleanRachunek))
            {
                reportBuilder.AppendLine($"Konto bankowe {rachunek} jest już na liście kont bankowych tej sprawy.");
                result.Result = ERachunekBankowyResult.AlreadyInSprawa;
                return result;
            }

            //Szukaj banku po numerze konta
            var bankFromNumerKontaResult = await _getBankByNumerRachunkuQueryHandler.DownloadAsync(rachunek, context);

            // The bank lookup receives the raw rachunek, not the cleaned one.
            if (bankFromNumerKontaResult.IsSuccess == false)
            {
                reportBuilder.AppendLine($"Można było znaleźć banku dla na podstawie rachunku: {rachunek}. Error: {bankFromNumerKontaResult.ErrorMessage}");

                // A parsing failure maps to NrRachunkuFormatFailure. Every other failure type maps
                // to BankAccountNotFound.
                result.Result = bankFromNumerKontaResult.ResultType == GetBankByNumerRachunkuQueryHandler.GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.Fail_ParsingFailure ? ERachunekBankowyResult.NrRachunkuFormatFailure : ERachunekBankowyResult.BankAccountNotFound;
                return result;
            }

            reportBuilder.AppendLine($"InsertKontoBankowneAsync: Insert konta bankowego dla dłużnika.");

            // The cleaned number is what gets stored, which keeps the comparison above consistent
            // on later calls.
            var newkontoBankowe = await CreateAndInsertKontoBankoweAsync(bankFromNumerKontaResult.DbEntityBank.Ident, bankFromNumerKontaResult.DbEntityBank.NazwaBanku1, bankFromNumerKontaResult.DbEntityBank.NazwaBanku2, cleanRachunek, ixnoria, now, context, historyTransaction, historyOperationsList, mainDbVersion, sprawa);

            // This call needs the new account's Ident, so it must run after the bank account
            // insert. It links that account to command.IdDluznika.
            var newkontoDluznika = await CreateAndInsertKontoDluznikaAsync(newkontoBankowe.Ident, command.IdDluznika, null, context, historyTransaction, historyOperationsList, mainDbVersion, now, sprawa);

            // Reaching this point means both inserts completed, and the result still reads Added.
            return result;
        }
    }
}
