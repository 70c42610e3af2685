/*
 * Writes a third-party debtor's address from the input onto the chosen participant, saves that
 * participant through the given context, and queues a matching history entry. The history write is
 * not run here: it is added to historyOperationsList for the caller to run later.
 */
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    internal partial class CompleteTrzeciodluznicyCommandHandler : KSQLCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand,
        ICompleteTrzeciodluznicyResult>
    {
        private async Task UpdateTrzeciodluznik(
            IDbOperationContext context,
            ITrzeciodluznikInput trzeciodluznik,
            List<Func<Task>> historyOperationsList,
            IKSQLHistoryTransaction historyTransaction,
            Uczestnik theChosenOneUczest3Dluznik,
            string mainDbVersion,
            DateTime now,
            SygnaturaSprawy sprawa)
        {
            // The input's Adres must not be null, or this throws before anything is saved. The
            // flat number is always set to String.Empty, whatever the input holds.
            var updatedColumns = this._entityUpdateManager.PrepareDataToUpdate(theChosenOneUczest3Dluznik,
                        context.DbProviderType,
                        new (Expression<Func<Uczestnik, object>>, object)[]
                        {
                            (x => x.Miejscowosc, trzeciodluznik.Adres.Miejscowosc),
                            (x => x.Ulica, trzeciodluznik.Adres.Ulica),
                            (x => x.NrDomu, trzeciodluznik.Adres.NumerBudynkuLokalu),
                            (x => x.NrMieszkania, String.Empty),
                            (x => x.KodPocztowy, trzeciodluznik.Adres.KodPocztowy)
                        }
                     );

            // If this update throws, the step below never runs, so no history entry is queued for
            // a failed save.
            await context.UpdateAsync(theChosenOneUczest3Dluznik);

            // The closure keeps the same now, mainDbVersion and updatedColumns, and runs only when
            // the caller invokes the list.
            historyOperationsList.Add(() => historyTransaction.ChangeUczestnik_TrzeciDluznik(mainDbVersion, now, sprawa, updatedColumns));
        }
    }
}
