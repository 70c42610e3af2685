/*
 * Loads the scanned documents of one case and attaches each one's content, which is kept in
 * separate scan databases. Document rows come from the main database and are grouped by year and
 * base number. Each group gets its own query against the scan database picked by those two values.
 * The collected scans are then joined back to the document rows by scan id and mapped to DTOs,
 * with the content passed through BinaryReverser.TransformFirst50Bytes.
 */
using AutoMapper;
using AutoMapper.Execution;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Exceptions;
using Ixnoria.Overlord.DAL.KK;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Helpers;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Dapper;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables("dokumenty skanowane", "skany")]
class GetAllSkanyTytulowInSprawaQueryHandler : KKQueryTaskHandlerBase<GetAllSkanyTytulowInSprawaQuery, IEnumerable<IGetSkanTytuluDto>>
{
    public GetAllSkanyTytulowInSprawaQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
    {
    }

    public override async Task<FunctionResult<IEnumerable<IGetSkanTytuluDto>>> ExecuteTaskAsync(GetAllSkanyTytulowInSprawaQuery command, string mainDbVersion, CancellationToken cancellationToken = default)
    {
        using var cf = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
        // Rows with a NULL NumerBazy are filtered out here, so only documents tied to a base
        // number are looked up.
        var skansList = await cf.QueryAsync<DokumentySkanowane>(@"SELECT
                        ""IdDokumentySkanowane"",
                        ""DataDokumentu"",
                        ""Opis"",
                        ""DataBazy"",
                        ""NumerBazy"",
                        ""IdSkan""
                        FROM ""dokumenty skanowane""
                        WHERE ""IdSprawy"" = @IdSprawy AND ""NumerBazy"" IS NOT NULL;", new
        {
            IdSprawy = command.IdSprawy
        });

        // The key pairs the year of DataBazy with NumerBazy, so all rows dated 2019 with number 3
        // share one scan-database query.
        var grouped = skansList.ToLookup(x => (x.DataBazy.Year, x.NumerBazy));
        var skany = new List<Skan>();

        foreach (var group in grouped.ToArray())
        {
            var ids = group.Select(x => x.IdSkan).ToArray();
            var (rokbazy, numerBazy) = group.Key;
            // A base number of 0 is passed as null when the scan database connection string is
            // chosen.
            if (numerBazy == 0)
            {
                numerBazy = null;
            }

            // A new connection is opened for each group and disposed at the end of that loop pass.
            using var cfSkany = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToSkanyDatabase(rokbazy, numerBazy));
            // ANY (@Ids) sends the whole id array as one PostgreSQL array parameter rather than
            // one query per id.
            var skany_tresc = await cfSkany.QueryAsync<Skan>(
                @"SELECT ""IdSkan"", ""Plik"", ""Tresc"" FROM ""skany"" WHERE ""IdSkan"" = ANY (@Ids);",
                new
                {
                    Ids = ids
                });

            skany.AddRange(skany_tresc);
        }

        // This is an inner join, so a document whose IdSkan no scan database returned is dropped,
        // and an id returned twice yields the document twice.
        var result = skansList.Join(skany, x => x.IdSkan, x => x.IdSkan, (skan, tresc) => (skan, tresc)).Select(pair => new GetSkanTytuluDto()
        {
            Id = new SkanID(
                new SkanID.KKSkanID(pair.skan.IdDokumentySkanowane, pair.tresc.IdSkan)
            ),
            DataDokumentu = pair.skan.DataDokumentu,
            Opis = pair.skan.Opis,
            NazwaPliku = pair.skan.Opis,
            IdTytulu = -1,
            Tresc = BinaryReverser.TransformFirst50Bytes(pair.tresc.Tresc)
        }).ToArray();

        return FunctionResult<IEnumerable<IGetSkanTytuluDto>>.Success(result);
    }
}
