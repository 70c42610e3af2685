using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Data;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using CzynnoscDluznika = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.CzynnoscDluznika;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers.Base
{
	/// <summary>
	/// The activity inserts of the facade: a note activity of the case by the Ixnoria employee,
	/// linked to the participant it is addressed to when there is one, its text in opis_czynnosci,
	/// and a history entry.
	/// </summary>
	internal abstract class KSQLInsertCzynnoscCommandHandlerBase<TCommand> : KSQLCommandTaskHandlerBase<TCommand, CzynnoscId>
		where TCommand : InsertCzynnoscCommandBase
	{
		private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;

		protected KSQLInsertCzynnoscCommandHandlerBase(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService, IKSQLPracownikIxnoriaService pracownikIxnoriaService)
			: base(dbOperationContextFactory, entityUpdateManager, historyService)
		{
			_pracownikIxnoriaService = pracownikIxnoriaService;
		}

		/// <summary>
		/// Inserts czynnosc, an optional czynnosc_dluznika link and opis_czynnosci, in that order,
		/// then a history record. Kod is always Notatka, whatever the concrete command type.
		/// </summary>
		public override async Task<FunctionResult<CzynnoscId>> ExecuteTaskAsync(TCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var scope = _dbOperationContextFactory.CreateScope();
			var contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// The history transaction runs on the main database context, so history records share
			// the main connection.
			var historyTransaction = await scope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextMain), trans => trans.CommitHistoryRecordsAsync());
			// The employee is fetched or added inside the same transaction, so a newly added
			// employee is committed with the activity.
			var pracownikId = (await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain)).Ident;
			var sygnatura = await contextMain.GetAsync<SygnaturaSprawy>(command.NoSprawy);

			// NazwaCzynnosci is cut to 1024 characters here and to 80 for MiejsceCzynnosci. A
			// 1500-character name gives 1024 and 80. A null name throws at Length.
			var czynnosc = new Czynnosc
			{
				Data = command.DataCzynnosci,
				DataZakl = DateTime.Now,
				NazwaCzynnosci = command.NazwaCzynnosci.Length > 1024 ? command.NazwaCzynnosci.Substring(0, 1024) : command.NazwaCzynnosci,
				Kod = (int)ETypCzynnosci.Notatka,
				IdPracownika = pracownikId,
				IdSprawy = command.NoSprawy
			};
			// Ident must be assigned before the dependent rows, since both of them reference it.
			czynnosc.Ident = await contextMain.InsertAsync(czynnosc);

			// A null DoKogo adds no czynnosc_dluznika row, so the activity is then linked to no
			// participant.
			if (command.DoKogo is int doKogo)
				await contextMain.InsertAsync(new CzynnoscDluznika { IdCzynnosci = czynnosc.Ident, IdDluznika = doKogo, Prywatna = 1 });

			await contextMain.InsertAsync(new OpisCzynnosci
			{
				IdCzynnosci = czynnosc.Ident,
				MiejsceCzynnosci = command.NazwaCzynnosci.Length > 80 ? command.NazwaCzynnosci.Substring(0, 80) : command.NazwaCzynnosci,
				OpisPrzebieguCzynnosci = command.TrescNotatki,
				Sukces = 2
			});

			// The history text uses the already truncated name.
			await historyTransaction.AddHistoryRecordInsertAsync(czynnosc, czynnosc.Ident, czynnosc.GetTableName(), mainDbVersion, "Nowa " + czynnosc.NazwaCzynnosci, DateTime.Now, sygnatura);
			await scope.CommitAllTransactionsAsync();

			return FunctionResult<CzynnoscId>.Success(new CzynnoscId(czynnosc.Ident));
		}
	}
}
