/*
 * Overlord write operations: inserting a bank, getting or adding ZUS together with its bank,
 * completing trzeciodluznicy for a case and debtor, and recording a debtor payment. Each is
 * asynchronous and returns a FunctionResult holding a command-specific result. Each also takes a
 * defaulted throwIfNegativeResult and a cancellation token.
 */
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord {
    public interface IOverlordCommonInsertOperations {
        /// <summary>
        /// Yields the ThirdPartyID assigned to the inserted bank.
        /// </summary>
        Task<FunctionResult<ThirdPartyID>> InsertBankCommandAsync(IBankExtended bankData, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes the ZUS participant, its bank and the target account number together, so one call
        /// covers both lookup and insertion.
        /// </summary>
        Task<FunctionResult<IGetOrAddZusWithTheirBankCommandResult>> GetOrAddZusWithTheirBankCommandAsync(IZusUczestnik zusInfo, IBankExtended bankInfo, string docelowyNumerRachunku, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
        Task<FunctionResult<ICompleteTrzeciodluznicyResult>> CompleteTrzeciodluznicyCommandAsync(IEnumerable<ITrzeciodluznikInput> trzeciodluznicy, IEnumerable<string> numeryRachunku, int idSprawy, int idDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
        /// <summary>
        /// kwotaWplaty is decimal, so payment amounts keep exact base-10 values, for example 0.10
        /// stays 0.10.
        /// </summary>
        Task<FunctionResult<IInsertWplataDluznikaCommandResult>> InsertWplataDluznikaCommandAsync(DateTime dataKsiegowania, decimal kwotaWplaty, int idDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
    }
}
