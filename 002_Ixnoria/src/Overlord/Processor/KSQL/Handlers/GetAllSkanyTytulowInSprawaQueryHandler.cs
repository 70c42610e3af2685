/*
 * Returns the scanned documents and their description rows that belong to a given IdSprawy. It
 * first reads the matching int ids from the main database. A second connection to the scans
 * database then loads skanowane_dokumenty rows owned by those ids, followed by the opis_skan_dok
 * rows for those scans. The two sets are paired by scan ID and each pair is mapped into a
 * GetSkanTytuluDto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables("sprawa", "uwzg_tytul", "tytul", "skanowane_dokumenty", "opis_skan_dok")]
class GetAllSkanyTytulowInSprawaQueryHandler : KSQLQueryTaskHandlerBase<GetAllSkanyTytulowInSprawaQuery, IEnumerable<IGetSkanTytuluDto>> {
    public GetAllSkanyTytulowInSprawaQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory) { }

    public override async Task<FunctionResult<IEnumerable<IGetSkanTytuluDto>>> ExecuteTaskAsync(GetAllSkanyTytulowInSprawaQuery command, string mainDbVersion, CancellationToken cancellationToken = default) {
        using var dbContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
        var idsTytul = await dbContext.QueryAsync<int>(KSQLDbDescriptors.GetTytulyFromSprawaQuery, new { IdSprawy = command.IdSprawy });

        using var dbSkanyContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToSkanyDatabase());
        // The ids are joined into the IN list, so an empty id list would produce "IN ()"; the next
        // statement runs the query only when ids exist.
        var skany2Query = $"SELECT * FROM skanowane_dokumenty WHERE IdWlasciciela IN ({string.Join(",", idsTytul)}) AND RodzajWlasciciela = 3";
       
        var skany = idsTytul.Any() ? await dbSkanyContext.QueryAsync<SkanowaneDokumenty>(skany2Query, null) : Array.Empty<SkanowaneDokumenty>();

        var tresciQuery = $"SELECT * FROM opis_skan_dok WHERE IdSkanowaneDokumenty IN ({string.Join(",", skany.Select(x => x.ID))})";

        var tresci = skany.Any() ? await dbSkanyContext.QueryAsync<OpisSkanDok>(tresciQuery, null) : Array.Empty<OpisSkanDok>();

        // This is an inner join: a scan with no description row is dropped, and a scan with two
        // description rows yields two results, each with its own SkanID built from the scan ID and
        // description ID.
        var joined = skany.Join(tresci, s => s.ID, t => t.IdSkanowaneDokumenty, (skan, tresc) => (skan, tresc)).ToArray();

        // DataDokumentu falls back in order. For example, if DataDokumentu is null and DataSkanu
        // is set, DataSkanu is used; if all three dates are null, the current local time is used.
        var results = joined.Select(pair =>
            new GetSkanTytuluDto {
                Id = new Abstractions.Identifiers.SkanID(new(pair.skan.ID, pair.tresc.ID)),
                IdTytulu = pair.skan.IdWlasciciela,
                DataDokumentu = pair.skan.DataDokumentu ?? pair.skan.DataSkanu ?? pair.tresc.DataMod ?? DateTime.Now,
                Opis = pair.skan.Nazwa,
                NazwaPliku = pair.tresc.NazwaPliku,
                Tresc = pair.tresc.Tresc,                
            }
        ).ToArray();

        // The result is always Success. When nothing matches, it holds an empty array.
        return FunctionResult<IEnumerable<IGetSkanTytuluDto>>.Success(results);
    }
}
