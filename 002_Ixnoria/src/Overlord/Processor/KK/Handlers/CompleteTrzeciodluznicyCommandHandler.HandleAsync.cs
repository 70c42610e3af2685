/*
 * Completes the Trzeciodluznicy step for one case (command.IdSprawy). It opens Ajk and Ajkhist
 * contexts under one scope and starts a history transaction there. It loads the case's existing
 * person and account links, its SygnaturaSprawy and the Osoby row for command.IdDluznika. Each
 * command third debtor, then each account number, goes to its own handler, and each handler's
 * result is added to resultData. The handlers append deferred work to a shared actions list; that
 * work runs after both loops, and only then are the scope's transactions committed.
 */
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MainEntities = Ixnoria.Models.Entities;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    internal partial class CompleteTrzeciodluznicyCommandHandler : KKCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
    {
        public async override Task<FunctionResult<ICompleteTrzeciodluznicyResult>> HandleAsync(CompleteTrzeciodluznicyCommand command, int mainDbVersion)
        {
            var resultData = new CompleteTrzeciodluznicyResult();

            using var logReport = new LogReportBuilder(nameof(CompleteTrzeciodluznicyCommand));

            using var contextScope = _dbOperationContextFactory.CreateScope();

            var context = await contextScope.CreateContextAsync(x => x.Ajk);
            var contextHist = await contextScope.CreateContextAsync(x => x.Ajkhist);

            // The history transaction is created through the scope, which holds it together with a
            // RollbackAsync callback; it is passed to every per-item handler.
            var historia = await contextScope.AddScopedMemberAsync(() => contextHist.TransactionManager.CreateNewTransactionAsync(), x => x.RollbackAsync(), true);
            // Deferred work filled by the per-item handlers, run only once all items are handled.
            var actions = new List<Func<Task>>();
            // Read once so every item of this command is stamped with the same time.
            var timeStump = _clock.Now;

            var skip = 70;

            logReport.AppendLine("Rozpoczęcie procesu zakończenia operacji na trzecich dłużnikach ...", "OK", skip);
            var banki = (await context.GetAllAsync<Banki>()).ToArray();

            var skipEx = 73;

            logReport.AppendLine($"Pobranie sprawy ({command.IdSprawy}) ...", "OK", skipEx);
            var (existingTrzeciodluznicyOsoby, existingTrzeciodluznicyNumery) = await GetExistingTrzeciodluznicyAsync(command.IdSprawy, context);

            var skipEx2 = 76;

            logReport.AppendLine($"Pobranie informacji o sprawie ({command.IdSprawy}) ...", "OK", skipEx2);
            var sygnaturaSprawy = await context.GetAsync<SygnaturaSprawy>(command.IdSprawy);

            var skipEx3 = 79;

            logReport.AppendLine($"Pobranie informacji o dłużniku ({command.IdDluznika}) ...", "OK", skipEx3);
            // First throws when no osoby row has this id, so the command fails before any item is
            // handled.
            var dluznik = (await context.QueryAsync<Osoby>($"SELECT * FROM osoby WHERE id_osoby = {command.IdDluznika}")).First();

            // Items run one at a time; results keep command order, and an empty array leaves the
            // collection empty.
            for (var i = 0; i < command.Trzeciodluznicy.Length; i++)
            {
                var troika = command.Trzeciodluznicy[i];

                var rk = await HandleOneTrzeciodluznikAsync(troika, existingTrzeciodluznicyOsoby, context, historia, actions, timeStump, sygnaturaSprawy, mainDbVersion, command, logReport);
                resultData.TrzeciodluznikResultCollection.Add(rk);
            }

            // Runs after every third debtor is handled and, unlike that loop, also receives the
            // debtor row.
            for(var i = 0; i < command.NumeryRachunku.Length; i++)
            {
                var rach = command.NumeryRachunku[i];

                var rk = await HandleOneRachunekAsync(rach, existingTrzeciodluznicyNumery, context, historia, actions, timeStump, sygnaturaSprawy, mainDbVersion, command, dluznik, logReport);
                resultData.RachunekBankowyResultCollection.Add(rk);
            }

            // Awaited in the order added; an exception here stops before the commit below.
            foreach (var action in actions)
            {
                await action();
            }

            await contextScope.CommitAllTransactionsAsync();

            return FunctionResult<ICompleteTrzeciodluznicyResult>.Success(resultData);
        }

        /// <summary>
        /// Both queries read trzeciodluznicysprawy for the case, one column each, mapped onto Osoby
        /// and NumerRachunku.
        /// </summary>
        private async Task<(Osoby[] Osoby, NumerRachunku[] Numery)> GetExistingTrzeciodluznicyAsync(int idSprawy, IDbOperationContext context)
        {
            var trzeciodluznicySprawyOsobySql = $@"SELECT t._id_osoby FROM trzeciodluznicysprawy t WHERE t._id_sprawy = {idSprawy}";
            var osoby = await context.QueryAsync<Osoby>(trzeciodluznicySprawyOsobySql);

            var trzeciodluznicySprawyNrRachSql = $@"SELECT t._id_nr_rachunku FROM trzeciodluznicysprawy t WHERE t._id_sprawy = {idSprawy}";
            var numery = await context.QueryAsync<NumerRachunku>(trzeciodluznicySprawyNrRachSql);

            // Account rows whose ID_NR_RACHUNKU is null are dropped before DistinctByID, so a link
            // row holding only a person adds nothing to Numery.
            return (osoby.DistinctByID(x => x.ID_OSOBY).ToArray(), numery.Where(x => x.ID_NR_RACHUNKU is not null).Select(x => x!).DistinctByID(x => x.ID_NR_RACHUNKU!).ToArray());
        }
    }
}
