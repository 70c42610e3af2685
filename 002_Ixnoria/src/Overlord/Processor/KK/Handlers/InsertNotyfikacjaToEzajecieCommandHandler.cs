/*
 * Stores a notification date and type on an existing Ezajecia row found by its document id, and
 * returns an Ezajecie built from that row. The main-database context, the history-database context
 * and the history transaction all belong to one scope. When the update changes rows, the changed
 * columns are written as a history record and every transaction in the scope is committed
 * together.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables]
// ReSharper disable once UnusedType.Global
internal class InsertNotyfikacjaToEzajecieCommandHandler(
	IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
	IEntityUpdateManager entityUpdateManager,
	IKKHistoryService historyService)
	: KKCommandTaskHandlerBase<InsertNotyfikacjaToEzajecieCommand, Ezajecie>(dbOperationContextFactory,
		entityUpdateManager, historyService)
{
	public override async Task<FunctionResult<Ezajecie>> ExecuteTaskAsync(
		InsertNotyfikacjaToEzajecieCommand command,
		string mainDbVersion,
		CancellationToken cancellationToken = default
	)
	{
		// Commits happen only through CommitAllTransactionsAsync below, so a return or an
		// exception before it leaves this scope uncommitted.
		using var ctxScope =
			_dbOperationContextFactory.CreateScope();

		var ctx = await ctxScope
			.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase())
			.ConfigureAwait(false);

		var contextHist = await ctxScope
			.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase())
			.ConfigureAwait(false);

		// CommitHistoryRecordsAsync is supplied as the scope member's second callback, which ties
		// the history records to the scope's lifetime.
		var historyTransaction = await ctxScope.AddScopedMemberAsync<IKKHistoryTransaction>
			(() => _historyService.BeginHistoryTransactionAsync(contextHist),
				ht => (ht.CommitHistoryRecordsAsync())).ConfigureAwait(false);

		// Taken once, as local time, and used as the history record's timestamp.
		var creationDate = DateTime.Now;
		IInsertEzajecieNotyfikacjaInputDto notyfikacja = command.Notyfikacja;
		var guid = command.PismoId.ToString();

		// PismoId is turned into a string to compare with IdPisma. Only the first match is used,
		// and no match throws before anything is updated.
		var zajecie =
			(await ctx
				.GetAsync<Ezajecia>(e => e.IdPisma == guid)
				.ConfigureAwait(false))
			.FirstOrDefault()
			?? throw new Exception($"Nie znaleziono zajęcia modelem do wysłania guid klienta {guid}");

		SygnaturaSprawy sygnatura =
			await ctx.GetAsync<SygnaturaSprawy>(command.IdSprawy).ConfigureAwait(false);

		// Only these two columns are written. The call returns the affected row count and the
		// per-column old and new values that feed the history.
		var (affected, cols) = await ctx.UpdateAsync<Ezajecia>(zajecie,
			(e => e.DataNotyfikacji, notyfikacja.DataNotyfikacji),
			(e => e.TypNotyfikacji, notyfikacja.TypNotyfikacji)).ConfigureAwait(false);

		// DataUtworzenia is filled from DataWyslania. Szablon must be non-null, or reading Value
		// throws.
		var retVal = new Ezajecie
		{
			DataNotyfikacji = notyfikacja.DataNotyfikacji,
			DataUtworzenia = zajecie.DataWyslania,
			DataWyslania = zajecie.DataWyslania,
			GuidPisma = zajecie.IdPisma,
			Id = zajecie.Id,
			KodOgnivo = zajecie.KodOgnivo,
			TypPisma = (ETypPismaOgnivo)zajecie.Szablon!.Value
		};

		// When no row changed, no history is written and no commit is made.
		if (affected == 0)
			return FunctionResult<Ezajecie>.Success(retVal);

		// For example, DataNotyfikacji on Id 42 gives "DataNotyfikacji UPDATE Id= 42 OldVal …,
		// NewVal …".
		var kkCol = cols
			.Select(col => new KKColumnUpdateInfo(col,
				$"{col.ColumnName} UPDATE Id= {zajecie.Id}" +
				$" OldVal {col.OldValue}, NewVal {col.NewValue}"))
			.ToArray();
		await historyTransaction.AddHistoryRecordUpdateAsync(zajecie.Id,
			mainDbVersion, zajecie.GetTableName(),
			creationDate, sygnatura, EKkHistoryTypModyfikacji.Inne, kkCol).ConfigureAwait(false);

		await ctxScope.CommitAllTransactionsAsync().ConfigureAwait(false);
		return FunctionResult<Ezajecie>.Success(retVal);
	}
}
