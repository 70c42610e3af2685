/*
 * Opens a KSQL history transaction by first resolving the Ixnoria employee record through the main
 * database context, then starting an Ixnoria history transaction, and bundling both with that same
 * context into a KSQLHistoryTransaction.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.Core.Caching;
using Optional;

namespace Ixnoria.Overlord.DAL.KSQL.Services
{
    /// <inheritdoc cref="IKSQLHistoryService"/>
    internal class KSQLHistoryService : IKSQLHistoryService
    {
        private readonly IIxnoriaHistoryService _ixnoriaHistoryService;
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;

        /// <inheritdoc/>
        public KSQLHistoryService(IIxnoriaHistoryService ixnoriaHistoryService,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService)
        {
            _ixnoriaHistoryService = ixnoriaHistoryService;
            _pracownikIxnoriaService = pracownikIxnoriaService;
        }

        public virtual async Task<IKSQLHistoryTransaction> BeginHistoryTransactionAsync(IDbOperationContext mainDbContext)
        {
            // The employee lookup runs before the Ixnoria transaction begins, so if it throws, no
            // Ixnoria transaction is opened.
            var pracownik = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(mainDbContext).ConfigureAwait(false);
            var ixnoriaTransaction = await _ixnoriaHistoryService.BeginIxnoriaHistoryTransactionAsync().ConfigureAwait(false);

            // The null-forgiving operator only drops the nullable annotation from the lookup's
            // result type.
            return new KSQLHistoryTransaction(mainDbContext, ixnoriaTransaction, pracownik!);
        }
    }
}
