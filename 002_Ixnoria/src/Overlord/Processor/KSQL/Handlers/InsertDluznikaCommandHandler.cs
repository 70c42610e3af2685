using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	/// <summary>
	/// Adds the outside debtor as a participant (uczestnik) and makes it a debtor of the case.
	/// </summary>
	[UsedTables("uczestnik", "dluznik")]
	internal class InsertDluznikaCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService)
		: KSQLCommandTaskHandlerBase<InsertDluznikaCommand, int>(dbOperationContextFactory, entityUpdateManager, historyService)
	{
		/// <summary>
		/// Adds the participant and then the debtor row pointing to it, inside one scope; nothing
		/// is committed until the last step.
		/// </summary>
		public override async Task<FunctionResult<int>> ExecuteTaskAsync(InsertDluznikaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var scope = _dbOperationContextFactory.CreateScope();
			var context = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// The history transaction is registered with the scope together with
			// CommitHistoryRecordsAsync, so its records are committed by the scope rather than
			// here.
			var historyTransaction = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(context), trans => trans.CommitHistoryRecordsAsync());
			var sygnatura = await context.GetAsync<SygnaturaSprawy>(command.IdSprawy);

			var uczestnik = new Uczestnik
			{
				Nazwa1 = command.Dluznik.Nazwa1,
				Nazwa2 = command.Dluznik.Nazwa2,
				Pesel = command.Dluznik.Pesel,
				Nip = command.Dluznik.Nip,
				Regon = command.Dluznik.Regon
			};
			// The generated ident is stored back because the debtor row below points to this
			// participant through it.
			uczestnik.Ident = await context.InsertAsync(uczestnik);
			var dluznik = new TinyDluznik { IdSprawy = command.IdSprawy, IdUczestnika = uczestnik.Ident };
			dluznik.Ident = await context.InsertAsync(dluznik);

			// The history entry needs the debtor's ident, so it is written only after both
			// inserts.
			await historyTransaction.AddHistoryRecordInsertAsync(dluznik, dluznik.Ident, dluznik.GetTableName(), mainDbVersion, "Nowy dłużnik " + uczestnik.Nazwa1, DateTime.Now, sygnatura);
			// An exception in any earlier step skips this commit.
			await scope.CommitAllTransactionsAsync();

			return FunctionResult<int>.Success(dluznik.Ident);
		}
	}
}
