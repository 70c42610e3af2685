using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	/// <summary>
	/// Writes the debtor's name and identifiers to its participant (uczestnik); a value the command leaves null stays as it is.
	/// </summary>
	[UsedTables("uczestnik", "dluznik")]
	internal class AktualizujDaneDluznikaCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService)
		: KSQLCommandTaskHandlerBase<AktualizujDaneDluznikaCommand, Void>(dbOperationContextFactory, entityUpdateManager, historyService)
	{
		public override async Task<FunctionResult<Void>> ExecuteTaskAsync(AktualizujDaneDluznikaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var scope = _dbOperationContextFactory.CreateScope();
			var context = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// COALESCE keeps the stored value when a parameter is null, but an empty string still
			// overwrites it. An unknown IdDluznika makes the subquery null, so no row is updated
			// and the call still succeeds.
			await context.ExecuteAsync("UPDATE uczestnik SET nazwa_1 = COALESCE(@Nazwa1, nazwa_1), nazwa_2 = COALESCE(@Nazwa2, nazwa_2), pesel = COALESCE(@Pesel, pesel), nip = COALESCE(@Nip, nip), regon = COALESCE(@Regon, regon) " +
				"WHERE ident = (SELECT id_uczestnika FROM dluznik WHERE ident = @IdDluznika)",
				new { command.IdDluznika, command.Nazwa1, command.Nazwa2, command.Pesel, command.Nip, command.Regon, Teraz = DateTime.Now });
			// The handler reports success even when zero rows were updated.
			await scope.CommitAllTransactionsAsync();
			return Void.FunctionResultSuccessful;
		}
	}
}
