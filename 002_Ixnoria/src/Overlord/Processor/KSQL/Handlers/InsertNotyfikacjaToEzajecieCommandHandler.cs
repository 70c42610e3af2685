/*
 * Records a notification's date, type and id on an existing pismo_zajecie row found by the
 * command's letter GUID, inside one scoped database operation. It opens the main database context
 * with a transaction, starts a history transaction, and loads the case signature. It then updates
 * the three notification columns. If the update reports changed columns, it adds a history record
 * and commits all scoped transactions. Either way, it returns an Ezajecie built from the stored
 * letter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;



namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables]
    internal class InsertNotyfikacjaToEzajecieCommandHandler : KSQLCommandTaskHandlerBase<InsertNotyfikacjaToEzajecieCommand, Ezajecie>
    {
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;

        public InsertNotyfikacjaToEzajecieCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKSQLHistoryService historyService,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService
            )
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _pracownikIxnoriaService = pracownikIxnoriaService;
        }

        public override async Task<FunctionResult<Ezajecie>> ExecuteTaskAsync(InsertNotyfikacjaToEzajecieCommand command, string mainDbVersion, System.Threading.CancellationToken cancellationToken = default)
        {

            using var scope = _dbOperationContextFactory.CreateScope();
            {
                var contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());

                // The history transaction is registered with the scope together with a callback
                // that commits its records, so its lifetime follows the scope's.
                var trans = await scope.AddScopedMemberAsync(()=>_historyService.BeginHistoryTransactionAsync(contextMain), trans => trans.CommitHistoryRecordsAsync(), true);

                var utwPrac = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain);
                int modyfPrac = utwPrac.Ident;

                // Local time, taken once so that the history record carries a single timestamp for
                // this operation.
                var cDate = DateTime.Now;

                var nf = command.Notyfikacja;

                var guid = command.PismoId.ToString();
                // A missing GUID aborts the whole operation with an exception; if several rows
                // match, only the first is updated.
                var pismo = (await contextMain.GetAsync<PismoZajecie>(p => p.Guid == guid)).FirstOrDefault()
                    ?? throw new Exception("Nie odnaleziono identyfikatora GUID w tabeli pismo_zajecie. Guid: " + guid);

                // The signature is looked up only to be attached to the history record below.
                var sygSprawy = await contextMain.GetAsync<SygnaturaSprawy>(command.IdSprawy);

              
                (int count, IColumnUpdateInfo[] updateInfo)
                    = await contextMain.UpdateAsync(pismo,
                        (p => p.DataNotyfikacji, nf.DataNotyfikacji),
                        (p => p.TypNotyfikacji, nf.TypNotyfikacji),
                        (p => p.IdNotyfikacji, nf.IdNotyfikacji)
                        );


                // DataUtworzenia deliberately repeats the letter's DataWyslania, while
                // DataNotyfikacji comes from the command rather than the re-read row.
                Ezajecie o = new Ezajecie
                {
                    DataNotyfikacji = nf.DataNotyfikacji,
                    DataUtworzenia = pismo.DataWyslania,
                    DataWyslania = pismo.DataWyslania,
                    GuidPisma = pismo.Guid,
                    Id = pismo.Ident,
                    KodOgnivo = pismo.KodOgnivo,
                    TypPisma = (Ixnoria.Common.Shared.Abstractions.Enums.ETypPismaOgnivo)pismo.TypKir!

                };


                // A count of zero returns success without writing history and without calling
                // CommitAllTransactionsAsync.
                if (count == 0)
                    return FunctionResult<Ezajecie>.Success(o);

                // The updateInfo from UpdateAsync describes the changed columns, so the history
                // entry lists exactly those three fields.
                var linkAddTask = trans.AddHistoryRecordUpdateAsync(pismo.Ident, mainDbVersion, pismo.GetTableName(), cDate, sygSprawy, updateInfo);



                await linkAddTask;


                // Committing only after the history record is awaited keeps the update and its
                // history in the same commit.
                await scope.CommitAllTransactionsAsync();

                return FunctionResult<Ezajecie>.Success(o);
            }
        }
    }
}
