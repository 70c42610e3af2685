/*
 * Inserts one bank row, built from the command's BankData, into the main database inside a
 * transaction and returns the new row's id as a ThirdPartyID. ExecuteTaskAsync opens a scoped
 * transactional context, maps the command through CreateBank, inserts the entity and commits the
 * scope's transactions before returning.
 */
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

/// <summary>
/// Handles the command to insert a new bank into the database
/// </summary>
[UsedTables]
internal class InsertBankCommandHandler(
    IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
    IEntityUpdateManager entityUpdateManager,
    IKKHistoryService historyService
) : KKCommandTaskHandlerBase<InsertBankCommand, ThirdPartyID>(dbOperationContextFactory, entityUpdateManager, historyService)
{
    public override async Task<FunctionResult<ThirdPartyID>> ExecuteTaskAsync(
        InsertBankCommand command,
        string mainDbVersion,
        CancellationToken cancellationToken = default)
    {
        // The using declaration disposes the scope when the method exits, including when
        // InsertAsync throws before the commit is reached.
        using var scopedConnection = _dbOperationContextFactory.CreateScope();
        var connection = await scopedConnection.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
        var bank = CreateBank(command);
        // Replaces CreateBank's -1 placeholder with the id that InsertAsync returns, and that id
        // is what the result reports.
        bank.Id = await connection.InsertAsync(bank);

        // Commit transactions on all databases
        await scopedConnection.CommitAllTransactionsAsync();

        // Only Id1 is filled; the other ThirdPartyID members keep their defaults.
        return FunctionResult<ThirdPartyID>.Success(new ThirdPartyID
        {
            Id1 = bank.Id,
        });
    }

    /// <summary>
    /// Several columns are fixed constants, empty strings or nulls rather than values taken from
    /// the command.
    /// </summary>
    private Banki CreateBank(InsertBankCommand cmd)
    {
        var bd = cmd.BankData;

        // NumerRozliczeniowy, Miejscowosc and Kod_pocztowy each fill two columns. For example,
        // NazwaBanku1 "A" and NazwaBanku2 "B" give "A B". NumerBudynku "12" with NumerLokalu "3"
        // gives "12/3", and with a blank NumerLokalu it gives "12".
        var bank = new Banki
        {
            Id = -1,
            NrRozliczeniowy = bd.NumerRozliczeniowy,
            NrRozliczeniowyCentraliBanku = bd.NumerRozliczeniowy,
            TypBanku = 0,
            NazwaBanku = bd.NazwaBanku1 + " " + bd.NazwaBanku2,
            SkrotNazwyBanku = bd.SkrotNazwyBanku,
            Miejscowosc = bd.Miejscowosc,
            Adres = bd.Ulica,
            NrMieszkania = bd.NumerBudynku + (string.IsNullOrWhiteSpace(bd.NumerLokalu) ? string.Empty : "/" + bd.NumerLokalu),
            SkrotLokacji = 1,
            KodPocztowy = bd.Kod_pocztowy,
            PocztaMiejscowosc = bd.Miejscowosc,
            NrSkrytkiPocztowej = null,
            KodPocztowySkrytki = bd.Kod_pocztowy,
            NrTelefonu = string.Empty,
            NrTelefaxu = null,
            NrTelexu = null,
            NrKierunkowy = null,
            NrPocztyElektronicznej = null,
            IdentyfikatorKraju = null,
            DzienOtwarcia = string.Empty,
            DzienZamkniecia = null,
            SkokNrJednostki = null,
            NrOddzialu = null,
            OplataKir = 0,
            OplataKirKmpKms = 0
        };

        return bank;
    }
}
