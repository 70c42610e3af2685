/*
 * Replaces the scan entries of one Sygnatura. It loads the current SkanyInSprawa through the main
 * and Skany database contexts and deletes every OpisSkanDok of those entries under a history
 * transaction. It then adds a SkanDok and its Tytuly for each entry in the command. The pracownik,
 * sygnatura and timestamp are read once and passed to every delete and add. Commit runs only after
 * every step succeeds, so an exception skips it.
 */
using static Ixnoria.Overlord.Abstractions.Identifiers.SkanID;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables()]
internal class ReplaceSkanyTytulowInSprawaCommandHandler : KSQLCommandTaskHandlerBase<ReplaceSkanyTytulowInSprawaCommand, Void>
{
    private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
    public ReplaceSkanyTytulowInSprawaCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
                                                     IEntityUpdateManager entityUpdateManager,
                                                     IKSQLHistoryService historyService,
                                                     IKSQLPracownikIxnoriaService pracownikIxnoriaService)
        : base(dbOperationContextFactory, entityUpdateManager, historyService)
    {
        _pracownikIxnoriaService = pracownikIxnoriaService;
    }

    public override async Task<FunctionResult<Void>> ExecuteTaskAsync(ReplaceSkanyTytulowInSprawaCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
    {
        using var cScan = _dbOperationContextFactory.CreateOperationContextScoped(cfg => cfg.GetConnectionStringToSkanyDatabase());
        using var contextMain = _dbOperationContextFactory.CreateOperationContextScoped(cfg => cfg.GetConnectionStringToMainDatabase());
        // The history transaction is opened on the main context, and every DeleteEntityAsync and
        // AddSkanyTytuluAsync call below records through it.
        using var historyTrans = await _historyService.BeginHistoryTransactionAsync(contextMain);

        var pracownik = await _pracownikIxnoriaService.GetPracownikInstanceAsync(contextMain, command.IdPrac, mustApprove: false);
        var sygnatura = await GetSygnaturaAsync(contextMain, command.IdSyg);

        var currentSkanyInSprawa = await GetSkanyInSprawaAsync(contextMain, cScan, command.IdSyg, command.SkanyInSprawa);
        var idSkanDok = currentSkanyInSprawa.Select(x => x.SkanowanyDokumentId)
                                            .ToArray();

        var skanyTytulyToRemove = await GetSkanTytulyAsync(cScan, idSkanDok, command.SkanyIdsToRemove);
        // Validation runs before any DeleteEntityAsync call, so a SkanID of an unexpected type
        // throws before anything is removed.
        var skanyIdsToRemove = ValidateAndConvertSkanyIds(skanyTytulyToRemove);

        // One timestamp is shared by all deletes and adds, so every history record of this run
        // carries the same time.
        var currentTimestamp = DateTime.Now;

        foreach (var skan in currentSkanyInSprawa)
        {
            foreach (var opis in skan.OpisSkanDok)
            {
                await DeleteEntityAsync(historyTrans, opis, pracownik.Nrkadr!, command.Powod, currentTimestamp);
            }
        }

        // AddSkanDokAsync needs the Skany context as IDbOperationContext. If the scoped object
        // does not implement it, the cast yields null and an InvalidCastException is thrown before
        // any SkanDok is added.
        var cScanContext = (cScan as IDbOperationContext) ?? throw new InvalidCastException(Resources.InvalidCastExceptionDescription_cScan_IDbOperationContext);
        foreach (var skanInSprawa in command.SkanyInSprawa)
        {
            var skanyDok = await AddSkanDokAsync(cScanContext, skanInSprawa);
            // Only the first SkanDok returned by AddSkanDokAsync gets the entry's Tytuly linked to
            // it.
            await AddSkanyTytuluAsync(historyTrans, sygnatura, skanyDok[0], pracownik, skanInSprawa.Tytuly, command.Powod, currentTimestamp);
        }

        await historyTrans.CommitHistoryRecordsAsync();
        return FunctionResult<Void>.CreateSuccess(Void.Default);
    }

    /// <summary>
    /// Maps each record to a pair of IdSkanu.ID cast to KSQLSkanID and IdTytulu. The as cast gives
    /// null for any other ID type, and a single null fails the whole array. An empty input returns
    /// an empty array.
    /// </summary>
    private (KSQLSkanID, int)[] ValidateAndConvertSkanyIds(IDeleteSkanTytuluPOCO[] skanyIdsToRemove)
    {
        var idSkanTytulyInSprawaToRemove = skanyIdsToRemove.Select(x => (x.IdSkanu.ID as KSQLSkanID, x.IdTytulu))
                                                           .ToArray();
        if (idSkanTytulyInSprawaToRemove.Any(x => x.Item1 is null))
        {
            throw new InvalidOperationException(Messages.Exception_SkanID_IsNotOfExpectedType);
        }
        return idSkanTytulyInSprawaToRemove!;
    }
}
