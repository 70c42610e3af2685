/*
 * Completes a case's third-party debtors and bank account numbers in the main database and returns
 * one result for each submitted entry. It opens a database scope with a KSQL history transaction,
 * loads the employee, the case, the debtor and the existing third-party debtors and accounts, and
 * then passes them to per-entry handlers. Those handlers can queue history actions, which run only
 * after every entry is handled. All transactions commit together at the end, and progress is
 * written to a log report throughout.
 */
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Newtonsoft.Json;
using Optional;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	internal partial class CompleteTrzeciodluznicyCommandHandler : KSQLCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
	{
		public override async Task<FunctionResult<ICompleteTrzeciodluznicyResult>> HandleAsync(CompleteTrzeciodluznicyCommand command, string mainDbVersion)
		{
			using (ReportBuilder reportBuilder = new LogReportBuilder(nameof(CompleteTrzeciodluznicyCommandHandler)))
			using (var scope = _dbOperationContextFactory.CreateScope())
			{
				var context = await scope.CreateContextAsync(x => x.MainDb);
				// The history transaction is registered with the scope along with its CommitAsync
				// callback, and every per-entry handler receives it.
				var commitHistory = await scope.AddScopedMemberAsync(() => context.BeginKSQLHistoryTransactionAsync(), x => x.CommitAsync());
				// Per-entry handlers fill this list with deferred work so that none of it runs
				// while entries are still being processed.
				var commitHistoryActions = new List<Func<Task>>();
				// The clock is read once, so every entry in this command shares the same
				// timestamp.
				var now = _clock.Now;


				reportBuilder.AppendLine("Pobieranie pracownika.", ExampleLines.Step, 76);
				var pracownik = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(context);
				reportBuilder.AppendLine($"Pobieranie sprawy o ID = {command.IdSprawy}.", ExampleLines.Step, 79);
				var sprawa = await context.GetAsync<SygnaturaSprawy>(command.IdSprawy);
				reportBuilder.AppendLine("Pobieranie wszystkich trzeciodłużników na sprawie.", ExampleLines.Step, 82);
				// Existing records are loaded once and shared by all iterations of both loops.
				var (existingTrzeciodluznicyArr, existingRachunekBankowyArr) = await GetExistingTrzeciodluznicyAsync(command.IdSprawy, context, reportBuilder);

				reportBuilder.AppendLine($"Pobieranie pierwszego współuczestnika o ID = {command.IdDluznika}.", ExampleLines.Step, 85);
				// The debtor is loaded by its ID before any entry is handled.
				var dluznik = await context.GetAsync<Uczestnik>(command.IdDluznika);
				var result = new CompleteTrzeciodluznicyResult();

				// Entries are awaited one by one in command order, so the result collections keep
				// that same order.
				foreach (var trzeciodluznik in command.Trzeciodluznicy)
				{
					result.TrzeciodluznikResultCollection.Add(
						await HandleOneTrzeciodluznikAsync(
							trzeciodluznik, existingTrzeciodluznicyArr, context, commitHistory, commitHistoryActions,
							mainDbVersion, command, sprawa, pracownik, now, dluznik, reportBuilder)
					);
				}
				foreach (var numerRachunku in command.NumeryRachunku)
				{
					result.RachunekBankowyResultCollection.Add(
						await HandleOneRachunekBankowyAsync(
							numerRachunku, existingRachunekBankowyArr, context, commitHistory, commitHistoryActions,
							mainDbVersion, command, sprawa, pracownik, now, reportBuilder)
					);
				}
				// Queued actions run in the order the handlers added them.
				foreach (var action in commitHistoryActions)
				{
					await action();
				}

				// If any earlier await throws, this commit is never reached.
				await scope.CommitAllTransactionsAsync();

				return FunctionResult<ICompleteTrzeciodluznicyResult>.Success(result);
			}
		}
	}
}
