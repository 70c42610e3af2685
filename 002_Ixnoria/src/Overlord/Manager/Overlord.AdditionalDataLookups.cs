/*
 * Answers lookup calls for the overlord by building a query or command object from the arguments
 * and running it through the mediator, or, for the two fee lookups, by calling the additional data
 * manager directly. Every method awaits that single call and then hands the result to
 * GetPositiveResultOrThrow together with the caller's throw flag, so how a negative result is
 * reported is decided in one place. Both collaborators come from the primary constructor and are
 * held in readonly fields. No method keeps state between calls, and no call depends on another
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager;

internal partial class Overlord(IOverlordMediator overlordMediator, IAdditionalDataManager additionalDataManager)
    : IOverlord, IOverlordAdnotacjeTytulyOperations, IOverlordCommonDownloadOperations,
        IOverlordCommonInsertOperations, IOverlordCzynnosciCommonOperations, IOverlordDluznicyOperations,
        IOverlordKrzOperations, IOverlordSprawaOperations, IOverlordZusOperations, IOverlordSprawyRepositories,
        IOverlordOgniwoOperations
{
    /// <summary>
    /// Mediator that runs the query and command objects built in eight of the methods below; each
    /// of those methods passes its cancellation token through to it.
    /// </summary>
    private readonly IOverlordMediator _overlordMediator = overlordMediator;
    /// <summary>
    /// Used only by GetStaleOplatyEgzekucyjneAsync and GetOplatyStosunkoweAsync, which bypass the
    /// mediator.
    /// </summary>
    private readonly IAdditionalDataManager _additionalDataManager = additionalDataManager;

    public async Task<FunctionResult<IEnumerable<GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoKRZExtend>>>
        PobierzAktywnychDluznikowForKrz(DateTime dataWplywu, CancellationToken cancellationToken = default,
            bool throwIfNegativeResult = true)
    {
        // The date is wrapped unchanged in the query; any filtering by it happens inside the query
        // handler, not here.
        var result = await _overlordMediator.ExecuteTaskAsync(new GetDluznicyForKRZByDateQuery(dataWplywu),
            cancellationToken);
        // With throwIfNegativeResult left at its default of true, the flag handed to
        // GetPositiveResultOrThrow is true; callers pass false to get the result object back
        // instead.
        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }

    public async Task<FunctionResult<IEnumerable<GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfo>>>
        GetDluznikDataQueryAsync(string pesel, string? nip, string? regon, CancellationToken cancellationToken = default,
            bool throwIfNegativeResult = true)
    {
        // Only pesel is non-nullable; nip and regon may be null and are forwarded as null into the
        // query.
        var result =
            await _overlordMediator.ExecuteTaskAsync(new GetDluznicySprawyInfoByIdentifiersQuery(pesel, nip, regon),
                cancellationToken);
        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }

    public async Task<FunctionResult<IKomornik>> GetKomornikInfoQueryAsync(
        CancellationToken cancellationToken = default, bool throwIfNegativeResult = true)
    {
        var result = await _overlordMediator.ExecuteTaskAsync(new GetKomornikInfoQuery(), cancellationToken);
        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }

    /// <summary>
    /// Unlike the mediator-backed methods, this takes no cancellation token, so the call cannot be
    /// cancelled from here. A null calculationDate is forwarded as is.
    /// </summary>
    public async Task<FunctionResult<IStaleOplatyEgzekucyjne>> GetStaleOplatyEgzekucyjneAsync(IOverlordSprawa sprawa,
        DateTime? calculationDate, bool throwIFNegativeResult = true)
    {
        var result = await _additionalDataManager.GetStaleOplatyEgzekucyjneAsync(sprawa, calculationDate);
        return result.GetPositiveResultOrThrow(throwIFNegativeResult);
    }

    public async Task<FunctionResult<IOplatyStosunkowe>> GetOplatyStosunkoweAsync(IOverlordSprawa sprawa,
        DateTime? calculationDate, bool throwIFNegativeResult = true)
    {
        // Same pattern as the fixed-fee lookup above, differing only in the manager method called
        // and the result type.
        var result = await _additionalDataManager.GetOplatyStosunkoweAsync(sprawa, calculationDate);
        return result.GetPositiveResultOrThrow(throwIFNegativeResult);
    }

    public async Task<FunctionResult<InsertPrzelewZusCommand.IGetOrAddZusWithTheirBankCommandResult>>
        GetOrAddZusWithTheirBankCommand(
            InsertUczestnikZusCommand.IZusUczestnik zusInfo,
            IBankExtended bankInfo,
            string docelowyNumerRachunku,
            CancellationToken cancellationToken = default,
            bool throwIfNegativeResult = true)
    {
        // Builds a command object rather than a query; all three inputs, including the target
        // account number string, go into it unchanged.
        var result = await _overlordMediator.ExecuteTaskAsync(
            new GetOrAddZusWithTheirBankCommand(zusInfo, bankInfo, docelowyNumerRachunku),
            cancellationToken);

        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }

    public async Task<FunctionResult<IEnumerable<int>>> GetRachunkiNotToBeTakenAsync(IEnumerable<int> idSpraw,
        CancellationToken cancellationToken = default,
        bool throwIfNegativeResult = true)
    {
        // The identifiers are passed as the same enumerable the caller supplied, with no copy or
        // validation.
        var result =
            await _overlordMediator.ExecuteTaskAsync(new GetRachunkiNotToBeTakenQuery(idSpraw), cancellationToken);

        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }

    public async Task<FunctionResult<ISimpleSprawa>> GetSimpleSprawaByIdAsync(int idSprawy,
        CancellationToken cancellationToken = default, bool throwIfNegativeResult = true)
    {
        // The id is not range-checked here; the query handler decides what an unknown or
        // non-positive id yields.
        var result = await _overlordMediator.ExecuteTaskAsync(new GetSimpleSprawaByIdQuery(idSprawy), cancellationToken);
        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }

    public async Task<FunctionResult<ISmartCase>> GetSmartCaseBySignatureAsync(SygnaturaSprawy signature,
        CancellationToken cancellationToken = default,
        bool throwIfNegativeResult = true)
    {
        // The signature value is passed through untouched; any parsing or matching belongs to the
        // query.
        var result =
            await _overlordMediator.ExecuteTaskAsync(new GetSmartCaseBySignatureQuery(signature), cancellationToken);
        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }

    public async Task<FunctionResult<IEnumerable<ISmartCase>>> GetSmartCasesQueryAsync(int id,
        CancellationToken cancellationToken = default,
        bool throwIfNegativeResult = true)
    {
        // Unlike GetSmartCaseBySignatureAsync, this takes an integer id and returns a collection
        // of cases rather than a single case.
        var result =
            await _overlordMediator.ExecuteTaskAsync(new GetSmartCasesQuery(id), cancellationToken);
        return result.GetPositiveResultOrThrow(throwIfNegativeResult);
    }
}
