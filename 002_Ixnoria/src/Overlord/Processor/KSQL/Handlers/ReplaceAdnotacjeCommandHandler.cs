/*
 * Replaces every annotation row of one case in esad_adnotacje with a new set, all inside one
 * database transaction. The command's item DTOs are first mapped to entities. A scoped connection
 * then opens a transaction and a history transaction that is registered with the scope together
 * with its commit call. Existing rows for the case are deleted and logged, and the new rows are
 * inserted with fixed field values and logged. The result reports how many rows were deleted and
 * pairs each DTO with the identifier of its inserted row.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Mapping;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("esad_adnotacje")]
    internal class ReplaceAdnotacjeCommandHandler : KSQLCommandTaskHandlerBase<ReplaceAdnotacjeCommand, ReplaceAdnotacjeResult>
    {
        private readonly IAutoMapper _mapper;
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;

        public ReplaceAdnotacjeCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager, 
            IKSQLHistoryService historyService, 
            IAutoMapper mapper,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _mapper = mapper;
            _pracownikIxnoriaService = pracownikIxnoriaService;
        }

        public override async Task<FunctionResult<ReplaceAdnotacjeResult>> ExecuteTaskAsync(
            ReplaceAdnotacjeCommand command, 
            string mainDbVersion, 
            CancellationToken cancellationToken = default)
        {
            // Mapping happens before any connection is opened, so each DTO already has its entity
            // when the insert loop runs.
            var adnotacje = new List<AdnotacjaExt>();

            foreach (var dto in command.AdnotacjeToInsert)
            {
                var esadAdnotacja = _mapper.Map<IReplaceAdnotacjeItemDto, EsadAdnotacja>(dto);
                adnotacje.Add(new AdnotacjaExt { Dto = dto, DbEntity = esadAdnotacja });
            }

            using (var localConnFactory = _dbOperationContextFactory.CreateScope())
            {
                var localContext = await localConnFactory
                    .CreateContextWithOpenTransactionAsync(connStr => connStr.GetConnectionStringToMainDatabase());

                // The history transaction is added to the scope with CommitHistoryRecordsAsync as
                // its commit action, so history records are collected through this object rather
                // than written one by one.
                var historyTrans = await localConnFactory
                    .AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(localContext), 
                    trans => trans.CommitHistoryRecordsAsync(), true);

                // Loads every current annotation of the case, so the whole set is removed, not
                // only rows matching the incoming DTOs.
                var existingAdnotacje = await localContext.QueryAsync<EsadAdnotacja>(
                    "SELECT * FROM" +
                    " esad_adnotacje" +
                    " WHERE id_sprawy = @IdSprawy",
                    new { IdSprawy = command.IdSprawy });

                // The parent case is attached to every delete and insert history record below.
                var parentSprawa = await localContext.GetAsync<SygnaturaSprawy>(command.IdSprawy);

                // A single timestamp is shared by all history records of this call.
                var now = DateTime.Now;
                var numDeleted = 0;

                // Usuwanie starych adnotacji
                foreach (var oldOff in existingAdnotacje)
                {
                    // Only deletes that return true are counted and logged, so numDeleted can be
                    // lower than the number of rows loaded.
                    if (await localContext.DeleteAsync(oldOff))
                    {
                        numDeleted++;
                        await historyTrans.AddHistoryRecordDeleteAsync(
                                oldOff, 
                                oldOff.ident, 
                                oldOff.GetTableName(), 
                                mainDbVersion,
                                "Usunięto adnotację " + oldOff.ident, 
                                now,
                                parentSprawa);
                    }
                }

                // Every inserted annotation is attributed to this worker record's Ident.
                var pracownikIxnoria = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(localContext);

                // Wstawianie nowych adnotacji
                foreach (var adnotacja in adnotacje)
                {
                    var esadAdnotacja = adnotacja.DbEntity;

                    // These fields are overwritten after mapping, so any values the mapper set for
                    // them are discarded.
                    esadAdnotacja.id_sprawy = command.IdSprawy;
                    esadAdnotacja.typ = 0;
                    esadAdnotacja.oznaczenie_paczki = null;
                    esadAdnotacja.sygnatura_sprawy = null;
                    esadAdnotacja.id_pracownika = pracownikIxnoria.Ident;
                    esadAdnotacja.data_zakl = null;
                    var newOffId = await localContext.InsertAsync(esadAdnotacja);
                    // Writing the generated id back onto the entity lets the history record and
                    // the result report the real row id.
                    esadAdnotacja.ident = newOffId;

                    await historyTrans.AddHistoryRecordInsertAsync(
                        adnotacja.DbEntity, 
                        adnotacja.DbEntity.ident, 
                        adnotacja.DbEntity.GetTableName(),
                        mainDbVersion,
                        "Dodano adnotację " + 
                        adnotacja.DbEntity.ident, now, 
                        parentSprawa);
                }

                // The projection is deferred, but it reads ident values that the insert loop has
                // already set.
                var resultAdnotacje = adnotacje.Select(x => new ReplaceAdnotacjeResultInsertedAdnotacja(x.Dto, x.DbEntity.ident));
                var result = new ReplaceAdnotacjeResult(numDeleted, resultAdnotacje);


                // The commit runs only after every delete and insert has finished.
                localContext.CommitTransaction();
                return FunctionResult<ReplaceAdnotacjeResult>.Success(result);
            }
        }

        /// <summary>
        /// Keeps each source DTO with its mapped entity so the result can tell the caller which DTO
        /// received which id.
        /// </summary>
        private class AdnotacjaExt
        {
            public IReplaceAdnotacjeItemDto Dto { get; set; }
            public EsadAdnotacja DbEntity { get; set; }
        }
    }
}
