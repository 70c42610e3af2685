using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
	/// <summary>
	/// Writes the debtor's name and identifiers to its person (osoby) and identifiers (dodatkowe dane osob); a value the command leaves null stays as it is.
	/// </summary>
	[UsedTables("osoby", "dodatkowe dane osob", "dluznicy")]
	internal class AktualizujDaneDluznikaCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService)
		: KKCommandTaskHandlerBase<AktualizujDaneDluznikaCommand, Void>(dbOperationContextFactory, entityUpdateManager, historyService)
	{
		public override async Task<FunctionResult<Void>> ExecuteTaskAsync(AktualizujDaneDluznikaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var scope = _dbOperationContextFactory.CreateScope();
			var context = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// Both updates run in one batch on one transaction. COALESCE keeps a column only when
			// its parameter is null, so an empty string still overwrites it. An unknown IdDluznika
			// makes the subqueries return NULL, and then nothing is updated and no error is
			// raised. data_ost_zmiany changes even when every other value is null.
			await context.ExecuteAsync("UPDATE osoby SET nazwa1 = COALESCE(@Nazwa1, nazwa1), nazwa2 = COALESCE(@Nazwa2, nazwa2), data_ost_zmiany = @Teraz WHERE [id osoby] = (SELECT [id osoba] FROM dluznicy WHERE [id dluznicy] = @IdDluznika);" +
				"UPDATE [dodatkowe dane osob] SET pesel = COALESCE(@Pesel, pesel), nip = COALESCE(@Nip, nip), regon = COALESCE(@Regon, regon) WHERE [id dodatkowe dane osob] = " +
				"(SELECT o.[id dodatkowe dane osob] FROM osoby o JOIN dluznicy d ON d.[id osoba] = o.[id osoby] WHERE d.[id dluznicy] = @IdDluznika)",
				new { command.IdDluznika, command.Nazwa1, command.Nazwa2, command.Pesel, command.Nip, command.Regon, Teraz = DateTime.Now });
			// Neither update becomes visible until this commit.
			await scope.CommitAllTransactionsAsync();
			return Void.FunctionResultSuccessful;
		}
	}
}
