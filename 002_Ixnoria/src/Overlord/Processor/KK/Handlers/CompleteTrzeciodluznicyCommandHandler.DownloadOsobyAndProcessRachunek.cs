/*
 * Part of a command handler that fills in third-party debtor data: one method downloads person
 * records by PESEL, NIP or REGON, and the other validates and stores one bank account number for
 * the debtor in a case. The report builder collects user-facing messages, and the history
 * transaction and operation list are passed through so account creation is recorded with the rest
 * of the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

internal partial class CompleteTrzeciodluznicyCommandHandler :
    KKCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
{
    private async Task<OsobaInfo[]> DownloadOsobyInfosAsync(
        IDbOperationContext context,
        string pesel,
        string nip,
        string regon)
    {
        // Reads "Dane-Podmiot" records through the recursive downloader, converting each with
        // ConvertDynamicRecord and giving it selectors for each record's PESEL, NIP and REGON
        // fields; DistinctByID then keeps one entry per ID.
        var osobaInfos = (await _recursiveDataByIdentifiersDownloader.DownloadDataAsync(
            context,
            "Dane-Podmiot",
            pesel,
            nip,
            regon,
            ConvertDynamicRecord,
            record => (string)record.PESELF,
            record => (string)record.NIP_F,
            record => (string)record.REGON_F))
            .DistinctByID(x => x.ID)
            .ToArray();

        return osobaInfos;
    }

    private async Task<Abstractions.CompleteTrzeciodluznicyCommand.RachunekBankowyResult> ProcessSingleRachunekAsync(
        string rachunek,
        NumerRachunku[] KontaBankoweInSprawa,
        ReportBuilder reportBuilder,
        IDbOperationContext context,
        CompleteTrzeciodluznicyCommand command,
        Osoby dluznik,
        IKKHistoryTransaction historyTransaction,
        List<Func<Task>> historyOperationsList,
        DateTime now,
        string mainDbVersion,
        SygnaturaSprawy sprawa)
    {
        // Starts as Added; only the early-return rejection paths below change it.
        var result = new Abstractions.CompleteTrzeciodluznicyCommand.RachunekBankowyResult
        {
            NrRachunku = rachunek,
            Result = Abstractions.CompleteTrzeciodluznicyCommand.ERachunekBankowyResult.Added
        };

        // The digits-only form is used for the settlement-number comparison, the bank lookup and
        // the insert, while the raw input stays in the result and report messages.
        var cleanRachunek = rachunek.CleanNumberOnlyDigits();

        // Rejects the account if the case already holds an account whose settlement number matches
        // the one resolved from this number, so only one account per bank is added.
        if (KontaBankoweInSprawa.Any(x =>
                x.NrRozliczeniowy == _bankResolver.GetNrRozliczeniowyFromNumerKontaBankowego(cleanRachunek)))
        {
            reportBuilder.AppendLine($"Konto bankowe o numerze \"{rachunek}\" nie zostało dodane, ponieważ dłużnik posiada już konto w banku o tym samym numerze rozliczeniowym");
            result.Result = Abstractions.CompleteTrzeciodluznicyCommand.ERachunekBankowyResult
                .AlreadyInSprawa;
            return result;
        }

        var bankResult = await _getBankByNumerRachunkuQueryHandler.GetBankByNumerRachunkuAsync(cleanRachunek, context);
        if (!bankResult.IsSuccess)
        {
            reportBuilder.AppendLine($"Konto bankowe o numerze \"{rachunek}\" nie zostało dodane, ponieważ nie istnieje numer rozliczeniowy. Szczegóły: {bankResult.ErrorMessage}");
            // Only WrongNrRozliczeniowy from the lookup is reported as such; every other failure
            // becomes WrongNrKonta.
            result.Result = bankResult.Result ==
                            GetBankByNumerRachunkuQueryHandler.GetBankByNumerRachunkuQueryHandlerResult
                                .EGetBankByNumerRachunkuQueryHandlerResult.WrongNrRozliczeniowy
                ? Abstractions.CompleteTrzeciodluznicyCommand.ERachunekBankowyResult.WrongNrRozliczeniowy
                : Abstractions.CompleteTrzeciodluznicyCommand.ERachunekBankowyResult.WrongNrKonta;
            return result;
        }

        reportBuilder.AppendLine("Rachunek bankowy został pobrany z bazy Iba");
        
        // Creates and inserts the account row using the resolved bank, sharing the history
        // transaction and pending history operation list.
        var (numerRachunku, konta) = await CreateAndInsertKontoAsync(
            bankResult.Bank,
            command.IdDluznika,
            dluznik.IdOsoby,
            command.IdSprawy,
            cleanRachunek,
            now,
            context,
            historyTransaction,
            historyOperationsList,
            mainDbVersion,
            sprawa);

        return result;
    }
}
