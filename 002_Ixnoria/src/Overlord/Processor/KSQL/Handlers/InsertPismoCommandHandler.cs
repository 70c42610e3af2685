/*
 * Creates a Czynnosc row, a Pismo row linked to it and a PismoTresc row holding the compressed RTF
 * body, all in the main database, then logs a history insert for each. One scope opens
 * transactional contexts on the main and Szablony databases, and a default template id and a
 * pracownik are fetched or created before any insert. Each insert returns the new identity, which
 * becomes the foreign key of the next row, and the scope commits everything at the end.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Data;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Utils.Compression;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables]
internal class InsertPismoCommandHandler : KSQLCommandTaskHandlerBase<InsertPismoCommand, Void>
{
    private readonly IDefaultSzablonPismaService _defaultSzablonPismaService;
    private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;

    public InsertPismoCommandHandler(
        IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
        IEntityUpdateManager entityUpdateManager, 
        IKSQLHistoryService historyService, 
        IDefaultSzablonPismaService defaultSzablonPismaService, 
        IKSQLPracownikIxnoriaService pracownikIxnoriaService) : 
        base(dbOperationContextFactory, entityUpdateManager, historyService)
    {
        _defaultSzablonPismaService = defaultSzablonPismaService;
        _pracownikIxnoriaService = pracownikIxnoriaService;
    }
    

    public override async Task<FunctionResult<Void>> ExecuteTaskAsync(InsertPismoCommand command, string mainDbVersion,
        CancellationToken cancellationToken = default)
    {
        using var scope = _dbOperationContextFactory.CreateScope();

        IDbOperationContext contextMain = await scope.CreateContextWithOpenTransactionAsync(cfg =>
            cfg.GetConnectionStringToMainDatabase());
        IDbOperationContext contextSzablony = await scope.CreateContextWithOpenTransactionAsync(cfg =>
            cfg.GetConnectionStringToSzablonyDatabase());


        // The history transaction is registered with the scope, with CommitHistoryRecordsAsync
        // passed as its closing action; this handler never calls it directly.
        IKSQLHistoryTransaction trans = await scope.AddScopedMemberAsync(
            () => _historyService.BeginHistoryTransactionAsync(contextMain), trans => trans.CommitHistoryRecordsAsync());


        // This is the only call that uses the Szablony context, which is why a second
        // transactional context is opened.
        int idDefaultSzablonuPisma = await _defaultSzablonPismaService.GetOrAddDefaultSzablonPismaAsync(contextMain, contextSzablony);
        var pracownik = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain);

        var dataCzynnosci = command.DataCzynnosci;
        // Captured once so that all three history records below carry the same entry time.
        var dataWprwadzenia = DateTime.Now;

        // The sygnatura is loaded before the inserts and passed unchanged to every history record.
        var sygnatura = await contextMain.GetAsync<SygnaturaSprawy>(command.IdSprawy);
        var czynnosc = new Czynnosc
        {
            Data = dataCzynnosci,
            DataZakl = dataCzynnosci,
            NazwaCzynnosci = command.NazwaCzynnosci,
            Kod = (int)ETypCzynnosci.Pismo,
            StanCzynnosci = 2,
            IdPracownika = pracownik.Ident,
            IdSprawy = command.IdSprawy
        };

        // InsertAsync returns the new identity, and it is written back because the Pismo row's
        // IdCzynnosci and the history record both need it.
        czynnosc.Ident = await contextMain.InsertAsync(czynnosc);


        var pismo = new Pismo
        {
            IdPracownika =  pracownik.Ident,
            IdSzablonuPisma = idDefaultSzablonuPisma,
            TytulPisma = czynnosc.NazwaCzynnosci,
            TrescPisma = "",
            Elektroniczne = 0,
            IdCzynnosci = czynnosc.Ident,
            Data0 = dataCzynnosci
        };
        
        pismo.Ident = await contextMain.InsertAsync(pismo);
        
        
        // Dl is the tag followed by the character count of the RTF string, not of the encoded or
        // compressed bytes; for example, 1200 characters give the tag plus "1200".
        var dl = $"{UtilsConstants.KSQL._DL_tag}{command.TrescPismaRtf?.Length}";
        byte[] byteArray = Encoding.Default.GetBytes(command.TrescPismaRtf!);
        // The bytes from Encoding.Default are compressed in zlib format, with 1 passed as the
        // level argument.
        var byteArrayCompressed = Deflate.CompressDataZLib(byteArray?.ToArray(), 1);

        var pismoTresc = new PismoTresc()
        {
            CompPsm = byteArrayCompressed,
            Dl = dl,
            DataMod = dataCzynnosci,
            IdPsm = pismo.Ident,
            Uuid = Guid.NewGuid(),
        };

        pismoTresc.Ident = await contextMain.InsertAsync(pismoTresc);

        // Only this record gets a description, the user constant followed by the activity name,
        // and it is not flagged as main history; the other two pass an empty description and
        // mainHistory: true.
        await trans.AddHistoryRecordInsertAsync(czynnosc, czynnosc.Ident, czynnosc.GetTableName(), mainDbVersion,
            $"{UserConstants._Innowacja_User_}{czynnosc.NazwaCzynnosci}", dataWprwadzenia, sygnatura, 
            idSprawy: pismo.Ident);

        await trans.AddHistoryRecordInsertAsync(pismo, pismo.Ident, pismo.GetTableName(), mainDbVersion, 
            string.Empty, dataWprwadzenia, sygnatura, idSprawy: czynnosc.Ident, mainHistory: true);

        await trans.AddHistoryRecordInsertAsync(pismoTresc, pismoTresc.Ident, pismoTresc.GetTableName(), mainDbVersion, 
            string.Empty, dataWprwadzenia, sygnatura, idSprawy: pismo.Ident, mainHistory: true);

        // This line is reached only when every insert and history call above has completed without
        // throwing.
        await scope.CommitAllTransactionsAsync();
        return Void.FunctionResultSuccessful;
    }
}
