using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

/// <summary>
/// Command handler for updating the Flaga ESAD for a Sprawa entity.
/// </summary>
[UsedTables()]
internal class UpdateFlagaEsadCommandHandler : KSQLCommandTaskHandlerBase<UpdateFlagaEsadCommand, bool>
{
    public UpdateFlagaEsadCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService)
        : base(dbOperationContextFactory, entityUpdateManager, historyService) { }

	/// <summary>
	/// The order matters: the update runs first, then its history entry is written from the changed
	/// values, and only then are all transactions committed together.
	/// </summary>
	public override async Task<FunctionResult<bool>> ExecuteTaskAsync(UpdateFlagaEsadCommand command, string mainDbVersion, CancellationToken cancellationToken = default(CancellationToken))
	{
		// Captured before any database work so the history record gets the moment processing
		// began, not the moment of the write.
		DateTime critiria_timeBegin = DateTime.Now;

		// Tworzymy i zarządzamy wewnętrznym scope'em
		using var scope = _dbOperationContextFactory.CreateScope();

		// Główny kontekst bazy danych, w którym odbywają się operacje
		var contextMain = await scope.CreateContextWithOpenTransactionAsync((IKSQLConnectionStringProvider cfg) => cfg.GetConnectionStringToMainDatabase());
		
		// Rozpoczynamy history transaction
		var histTransaction = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextMain), trans => trans.CommitHistoryRecordsAsync());
		
		// Pobierz istniejącą sprawę
		var sprawa = await contextMain.GetAsync<Sprawa>(command.IdSprawy);
		
		// A missing case is not an error: it reports success with false, and nothing is committed
		// because the method returns before CommitAllTransactionsAsync.
		if (sprawa == null)
		{
			return FunctionResult<bool>.Success(false);
		}

		// Aktualizuj flagę ESAD tylko jeśli się zmieniła
		var newEsadValue = (short)(command.IsEsad ? 1 : 0);
		// The flag is stored as a short, 1 or 0. An equal value skips both the update and the
		// history entry.
		if (sprawa.Esad == newEsadValue)
		{
			// Wartość nie zmieniła się, nie ma potrzeby aktualizacji
			return FunctionResult<bool>.Success(false);
		}

		// Wykonaj aktualizację
		var resultUpdate = await contextMain.UpdateAsync<Sprawa>(sprawa, (s => s.Esad, newEsadValue));

		// Wprowadź wpis do historii
		await histTransaction.AddHistoryRecordUpdateAsync(sprawa.Ident, mainDbVersion, sprawa.GetTableName(), critiria_timeBegin, sprawa, resultUpdate.usedColumns);

		// Commitujemy wszystkie transakcje
		await scope.CommitAllTransactionsAsync();

		// True only when the update actually changed a row.
		return FunctionResult<bool>.Success(resultUpdate.ret > 0);
	}
}
