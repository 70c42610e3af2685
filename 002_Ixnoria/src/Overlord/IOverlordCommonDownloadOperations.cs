/*
 * Read-only Overlord queries for komornik details, a single bank by account number or all banks,
 * the third-party type, and participant ids matched by identifiers. Every method is asynchronous
 * and returns a FunctionResult. Each takes throwIfNegativeResult, defaulting to true, and a
 * cancellation token defaulting to none.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord {
    public interface IOverlordCommonDownloadOperations {
        Task<FunctionResult<Ixnoria.Common.Shared.Abstractions.Overlord.Common.IKomornik>> GetKomornikInfoQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
        Task<FunctionResult<IBank>> GetBankByNumerRachunkuQueryAsync(string numerRachunku, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
        Task<FunctionResult<EMelnotor>> GetThirdPartyTypeQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
        /// <summary>
        /// All four identifiers default to null. Callers can therefore pass only the ones they
        /// know. Named arguments are needed to skip earlier ones, because positional arguments
        /// cannot leave a gap.
        /// </summary>
        Task<FunctionResult<IEnumerable<int>>> GetUczestnicyIdsByIdentifiersQueryAsync(string fullName = null, string identificator = null, string phoneNumber = null, string email = null, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
        Task<FunctionResult<IEnumerable<IBank>>> GetAllBankiQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
    }
}
