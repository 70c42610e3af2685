using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Connection.Services;

namespace Ixnoria.Overlord.DAL.KK.Services
{
    public class KKHistoryService : IKKHistoryService
    {
        private readonly IIxnoriaHistoryService _ixnoriaHistoryService;

        public KKHistoryService(IIxnoriaHistoryService ixnoriaHistoryService)
        {
            _ixnoriaHistoryService = ixnoriaHistoryService;
        }

        /// <summary>
        /// Opens the Ixnoria history transaction first and then wraps it together with the given
        /// context. If that call fails, no KKHistoryTransaction is created.
        /// </summary>
        public virtual async Task<IKKHistoryTransaction> BeginHistoryTransactionAsync(IDbOperationContext kkHistoryDbContext)
        {
            var ixnoriaHistoryTransaction = await _ixnoriaHistoryService.BeginIxnoriaHistoryTransactionAsync();
            return new KKHistoryTransaction(kkHistoryDbContext, ixnoriaHistoryTransaction);
        }
    }
}
