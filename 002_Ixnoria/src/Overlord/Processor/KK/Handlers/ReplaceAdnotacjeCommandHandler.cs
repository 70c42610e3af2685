/*
 * Replaces every annotation of one case with a new set, inside one main-database transaction
 * paired with a history-database transaction. The command's items are first mapped to entities and
 * stamped with the case id. All stored annotations for that case are then deleted and the new ones
 * inserted, each change logged as a history record tagged with the case signature. The result
 * reports how many rows were deleted and, for each input item, the id it received, and the
 * transactions commit only after all of this has run.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Mapping;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    class ReplaceAdnotacjeCommandHandler
        : KKCommandTaskHandlerBase<ReplaceAdnotacjeCommand, ReplaceAdnotacjeResult>
    {
        private readonly IAutoMapper _mapper;

        public ReplaceAdnotacjeCommandHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService, IAutoMapper mapper)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _mapper = mapper;
        }

        public override async Task<FunctionResult<ReplaceAdnotacjeResult>> ExecuteTaskAsync(ReplaceAdnotacjeCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            List<AdnotacjaExt> adnotacje = new List<AdnotacjaExt>();
            foreach(var it in command.AdnotacjeToInsert)
            {
                var e = _mapper.Map<IReplaceAdnotacjeItemDto, Overlord.DAL.KK.Models.DomainEntities.Adnotacja>(it);
                adnotacje.Add(new AdnotacjaExt { Dto = it, DbEntity = e });
            }
            // Every entity gets the command's case id and fixed station and user values here,
            // overriding whatever the mapping produced.
            adnotacje.ForEach(adnotacja =>
            {
                adnotacja.DbEntity.Id_sprawa = command.IdSprawy;
                adnotacja.DbEntity.Nr_stanowiska = -1;
                adnotacja.DbEntity.Uzytkownik = "brak";
            });


            // Both transactions open in one scope, and the history transaction is registered with
            // that scope together with a callback that commits its records.
            using var context = _dbOperationContextFactory.CreateScope();
            var connection = await context.CreateContextWithOpenTransactionAsync(connStr => connStr.GetConnectionStringToMainDatabase());
            var contextHist = await context.CreateContextWithOpenTransactionAsync(connStr => connStr.GetConnectionStringToHistoryDatabase());
            var histTrans = await context.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextHist), trans => trans.CommitHistoryRecordsAsync(), true);
            var sygnatura = await connection.GetAsync<Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy>(command.IdSprawy);

            // Only deletes reported as successful are counted and logged, so the count can be
            // lower than the number of rows fetched.
            var adnotacjeDoUsunicia = await connection.GetAsync<Overlord.DAL.KK.Models.DomainEntities.Adnotacja>(e => e.Id_sprawa == command.IdSprawy);
            int ileRekordowUsunieto = 0;
            // One timestamp is shared by every history record written in this call.
            var inserted = DateTime.Now;
            foreach (var adnotacja in adnotacjeDoUsunicia)
            {
                var wynik = await connection.DeleteAsync(adnotacja);
                if(wynik)
                {
                    ++ileRekordowUsunieto;
                    await histTrans.AddHistoryRecordDeleteAsync(adnotacja, mainDbVersion, "Adnotacja.IdContext.Id_adnotacja=" + adnotacja.Id_adnotacja, inserted, sygnatura);
                }
            }

            foreach(var adnotacja in adnotacje)
            {
                // The generated id is stored on the entity before logging, so the history record
                // and the result both carry it.
                var newId = await connection.InsertAsync(adnotacja.DbEntity);
                adnotacja.DbEntity.Id_adnotacja = newId;
                await histTrans.AddHistoryRecordInsertAsync(adnotacja.DbEntity, mainDbVersion, "InsertAdnotacjaKK.IdContext.Id_adnotacja=" + adnotacja.DbEntity.Id_adnotacja, inserted, sygnatura);
            }
            ReplaceAdnotacjeResult result = new ReplaceAdnotacjeResult(ileRekordowUsunieto, adnotacje.Select(x => new ReplaceAdnotacjeResultInsertedAdnotacja (x.Dto, x.DbEntity.Id_adnotacja)));
            // The commit runs only after every delete and insert, and an exception thrown earlier
            // leaves this method before it is reached.
            await context.CommitAllTransactionsAsync();

            return FunctionResult<ReplaceAdnotacjeResult>.Success(result);
        }

        /// <summary>
        /// Keeps each input item next to its mapped entity so the result can pair the item with its
        /// new id.
        /// </summary>
        private class AdnotacjaExt
        {
            public IReplaceAdnotacjeItemDto Dto { get; set; }
            public Overlord.DAL.KK.Models.DomainEntities.Adnotacja DbEntity { get; set; }
        }
    }
}
