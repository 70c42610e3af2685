/*
 * Returns the cases a participant is linked to, read from the main database by joining
 * sprawauczestnik to sprawa on the participant id. Each row is turned into a SygnaturaSprawy by
 * GetKSQLSygnatura, and that object supplies the id and signature text for one SimpleSprawa. The
 * method's only return is a success result holding every mapped case.
 */
#nullable enable

using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables("sprawa")]
internal class GetSimpleSprawyOfUczestnikByIdQueryHandler
    : KSQLQueryTaskHandlerBase<GetSimpleSprawyOfUczestnikByIdQuery, IEnumerable<ISimpleSprawa>>
{
    public GetSimpleSprawyOfUczestnikByIdQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    {
    }

    public override async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> ExecuteTaskAsync(GetSimpleSprawyOfUczestnikByIdQuery query, string? mainDbVersion, CancellationToken cancellationToken = default)
    {
        // The using declaration disposes the database context when the method exits, including
        // when a query throws.
        using var conn = await this._dbOperationContextFactory
                                   .CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
        int idUczestnika = query.IdUczestnika;

        // COALESCE turns null columns into 0 or an empty litera, so the int casts below do not
        // meet null; @idUczestnika is bound from the anonymous object's property of the same name.
        string sql = """
                select
                  COALESCE(spra.ident, 0) as idsprawy,
                  COALESCE(spra.typsprawy, 0) as typsprawy,
                  COALESCE(spra.nrsprawy, 0) as nrsprawy, 
                  COALESCE(spra.roksprawy, 0) as roksprawy,
                  COALESCE(spra.litera, '') as litera 
                 FROM sprawauczestnik as spau JOIN sprawa as spra on spra.ident=spau.idsprawy where spau.iduczestnik= @idUczestnika
            """;
        // Rows are read dynamically, so the column aliases in the SQL must match the member names
        // used in the loop.
        var sqlResult = await conn.QueryAsync(sql, new { idUczestnika });
        // With no linked cases the loop never runs and an empty list is returned as success.
        List<SimpleSprawa> result = new List<SimpleSprawa>();
        foreach (var spraIt in sqlResult)
        {
            SygnaturaSprawy tmpResult = this.GetKSQLSygnatura((int)spraIt.idsprawy, (int)spraIt.typsprawy, (int)spraIt.nrsprawy, (int)spraIt.roksprawy, spraIt.litera);
            // The case id comes from Ident and the displayed signature from ToSygnaturaSprawy on
            // the built object.
            result.Add(new SimpleSprawa(tmpResult.Ident, tmpResult.ToSygnaturaSprawy()));
        }

        return FunctionResult<IEnumerable<ISimpleSprawa>>.Success(result);

    }

    private SygnaturaSprawy GetKSQLSygnatura(
        int idSprawy,
        int typSprawy,
        int nrSprawy,
        int rokSprawy,
        string? litera)
        => new SygnaturaSprawy()
        {
            Ident = idSprawy,
            TypSprawy = typSprawy,
            NrSprawy = nrSprawy,
            RokSprawy = rokSprawy,
            Litera = litera
        };
}
