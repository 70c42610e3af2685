/*
 * Sets a new end date, taken from the command's DataZgonu, on a debtor's participant row and on
 * that debtor's row. When UpdateDataZgonuInAllSprawyDluznika is set, it also writes the date to
 * every debtor row linked to the same participant. Work runs in a scoped context with an open
 * transaction on the main database, plus a history transaction registered in the same scope. The
 * handler first looks up the case signature, then the debtor, then the participant; if any lookup
 * fails, it logs a warning and returns success before any update is made. Each update adds a
 * history record, and CommitAllTransactionsAsync runs only at the end.
 */
using Ixnoria.Common;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	[UsedTables("osoby", "Sprawy", "dluznicy", "osoby")]
	class UpdateDluznikInfoCommandHandler
		: KSQLCommandTaskHandlerBase<
			UpdateDluznikInfoCommand, Void>, ILoggable
	{
		public UpdateDluznikInfoCommandHandler(
			IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
			IEntityUpdateManager entityUpdateManager,
			IKSQLHistoryService historyService
		) : base(dbOperationContextFactory, entityUpdateManager, historyService)
		{

		}

		/// <summary>
		/// Always returns success; missing data is reported only through warning logs.
		/// </summary>
		public override async Task<FunctionResult<Void>> ExecuteTaskAsync(UpdateDluznikInfoCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using IScopedDbOperationContextFactory<IKSQLConnectionStringProvider> contextFactory = _dbOperationContextFactory.CreateScope();

			// Every query and update below uses this context, so they all share one transaction.
			IDbOperationContext context = await contextFactory.CreateContextWithOpenTransactionAsync(
				dbConfig => dbConfig.GetConnectionStringToMainDatabase());

			// The history transaction is tied to the scope, with CommitHistoryRecordsAsync given
			// as its commit action.
			IKSQLHistoryTransaction transaction = await contextFactory.AddScopedMemberAsync(
				async () => await _historyService.BeginHistoryTransactionAsync(context),
				trans => trans.CommitHistoryRecordsAsync(),
				true);

			// Taken once, so every history record from this run has the same execution date.
			DateTime executionDate = DateTime.Now;

			// Pobranie sygnaturki sprawy, aby się dowiedzieć, jaka to sprawa (bo historia wymaga)
			SygnaturaSprawy? sygnaturaSprawy = await context.QueryFirstOrDefaultAsync<SygnaturaSprawy>(
				sql: $@"
					SELECT s.Ident AS IdSprawy, s.Typ, s.NrSprawy, s.RokSprawy, d.Ident AS {nameof(command.IdDluznika)}
					FROM dluznicy AS d
					INNER JOIN Sprawy AS s ON (d.IdSprawy = s.Ident)
					WHERE d.Ident = @{nameof(command.IdDluznika)}
					",
				param: new { command.IdDluznika });

			// A null here means there is no debtor row joined to a case, so the history records
			// would have no signature.
			if (sygnaturaSprawy is null)
			{
				this.LogWarning(
					msg: $"W żądaniu zmiany danych dłużnika o id: {command.IdDluznika} nie znaleziono sprawy, której dłużnik by dotyczył. Żądanie nie ma nic do zrobienia więc nic nie robimy.");

				return FunctionResult<Void>.Success();
			}

			TinyDluznik? dluznik = await context.GetAsync<TinyDluznik>(command.IdDluznika);

			if (dluznik is null)
			{
				this.LogWarning(
					msg: $"Nie istnieje dłużnik o id {command.IdDluznika}");

				return FunctionResult<Void>.Success();
			}

			Uczestnik? dluznikUczestnik = await context.GetAsync<Uczestnik>(dluznik.IdUczestnika);

			if (dluznikUczestnik is null)
			{
				this.LogWarning(
					msg: $"Nie istnieje dłużnik o id {command.IdDluznika} bo nie istnieje uczestnik o id {dluznik.IdUczestnika} który wskazuje na tego dłużnika");

				return FunctionResult<Void>.Success();
			}

			// By default, only the requested debtor row is updated.
			IEnumerable<TinyDluznik?> dluznikDoUpdatu = new[]
			{
				dluznik
			};

			if (command.UpdateDataZgonuInAllSprawyDluznika)
			{
				/* Do modyfikacji wszystkie sprawy dłużnika - czyli wszyscy dłużnicy dotyczący
				 * uczestnika dotyczącego tego dłużnika. I te wszyscy dłużnicy stanowią grupę dłużników,
				 * których trzeba będzie modyfikować.*/
				int idUczestnika = dluznikUczestnik.Ident;

				// Replaces the one-item set with all debtor rows whose IdUczestnika matches the
				// participant's Ident. For example, a participant with three debtor rows gets
				// three updates.
				dluznikDoUpdatu = await context.GetAsync<TinyDluznik>(
					dbPart => dbPart.IdUczestnika == idUczestnika);
			}

			// Despite its name, this holds the new date from the command.
			DateTime dataZgonuPrzedZmiana = command.DataZgonu;
			// Keeps the participant's current end date as text for the log, or "err" when it has
			// none.
			string dataDoWpisania = dluznikUczestnik.DataKoncowa?.ToShortDateString() ?? "err";

			(int _, IColumnUpdateInfo[] updated) = await context.UpdateAsync<Uczestnik>(
				dluznikUczestnik,
				new (Expression<Func<Uczestnik, object>>, object)[]
				{
					(dbPart => dbPart.DataKoncowa, dataZgonuPrzedZmiana)
				});

			// Copies the written value onto the in-memory entity.
			dluznikUczestnik.DataKoncowa = dataZgonuPrzedZmiana;

			// Logs the changed columns returned by UpdateAsync, under the participant row's table
			// name.
			await transaction.AddHistoryRecordUpdateAsync(
				dluznikUczestnik.Ident, mainDbVersion, dluznikUczestnik.GetTableName(),
				executionDate,
				sygnaturaSprawy, updated);

			this.LogWarning(
					msg: $"Data zgonu dłużnika o id: {dluznik.Ident} dla uczestnika o id: {dluznikUczestnik.Ident} nie uległa zmianie i wynosta: {dataDoWpisania}" +
					$", gdzie nowa data zgonu to: {dataZgonuPrzedZmiana.ToShortDateString()}");

			foreach (TinyDluznik? dl in dluznikDoUpdatu) /* Do modyfikacji wszystkie sprawy dłużnika - czyli wszyscy dłużnicy dotyczący
			 * uczestnika dotyczącego tego dłużnika*/
			{
				// Keeps this row's previous end date for the log before it is overwritten.
				dataDoWpisania = dl.DataKoncowa?.ToShortDateString() ?? "err";

				(_, updated) = await context.UpdateAsync<TinyDluznik>(
					dl,
					new (Expression<Func<TinyDluznik, object>>, object)[]
					{
						(dbPart => dbPart.DataKoncowa, dataZgonuPrzedZmiana)
					});

				dl.DataKoncowa = dataZgonuPrzedZmiana;

				// Each debtor row gets its own history record. All of them use the case signature
				// of the debtor named in the command.
				await transaction.AddHistoryRecordUpdateAsync(
						dl.Ident, mainDbVersion, dl.GetTableName(),
						executionDate,
						sygnaturaSprawy, updated);

				this.LogWarning(
					msg: $"Data zgonu dłużnika o id {dluznik.Ident} dla uczestnika o id {dluznikUczestnik.Ident} nie uległa zmianie i wynosta: {dataDoWpisania}" +
					$", gdzie nowa data zgonu to: {dataZgonuPrzedZmiana.ToShortDateString()}");
			}

			// Reached only after all lookups succeed and every update has its history record.
			await contextFactory.CommitAllTransactionsAsync();

			return FunctionResult<Void>.Success();
		}
	}
}
