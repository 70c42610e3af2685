/*
 * Updates a third-party debtor's stored address row from the command input. It loads the Adresy
 * entity by id and maps four input address fields onto its columns. It then saves the row and
 * queues a history log of the change for the caller to run later.
 */
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    internal partial class CompleteTrzeciodluznicyCommandHandler
        : KKCommandTaskHandlerBase<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>
    {
        /// <summary>
        /// Requires trzeciodluznik.Adres to be non-null, since all four mapped values are read from
        /// it while the column array is built.
        /// </summary>
        private async Task UpdateTrzeciodluznikAdres(
            DAL.KK.Services.Interfaces.IKKHistoryTransaction historyTransaction,
            string mainDbVersion,
            DateTime now,
            SygnaturaSprawy sprawa,
            IDbOperationContext context,
            int idAdresu,
            ITrzeciodluznikInput trzeciodluznik,
            List<Func<Task>> historyOperationsList)
        {
            var adresEntity = await context
                .GetAsync<Adresy>(idAdresu);

            // Each pair links an Adresy column selector to its new value, and the input names
            // differ from the column names: NumerBudynkuLokalu goes to Numer and KodPocztowy to
            // Kod.
            var updatedColumns = _entityUpdateManager
                .PrepareDataToUpdate(
                    adresEntity,
                    context.DbProviderType,
                    new (Expression<Func<Adresy, object>>, object)[]
                    {
                        ((Adresy x) => x.Miejscowosc, trzeciodluznik.Adres.Miejscowosc),
                        ((Adresy x) => x.Ulica, trzeciodluznik.Adres.Ulica),
                        ((Adresy x) => x.Numer, trzeciodluznik.Adres.NumerBudynkuLokalu),
                        ((Adresy x) => x.Kod, trzeciodluznik.Adres.KodPocztowy)
                    }
                );
            await context.UpdateAsync(adresEntity);
            // Only a delegate is added, so nothing is logged here. Because the lambda captures
            // adresEntity, the log shows the entity as it is whenever the caller runs the list.
            historyOperationsList.Add(() => historyTransaction.LogUpdateChanges(adresEntity));
        }
    }
}
