/*
 * Reads every SygnaturaSprawy row from the main database and maps each one to a SimpleSprawa built
 * from its Ident and its ToSygnaturaSprawy value. The mapped array is returned as a successful
 * FunctionResult.
 */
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
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables()]
    internal class GetAllSimpleSprawyQueryHandler : KSQLQueryTaskHandlerBase<GetAllSimpleSprawyQuery, IEnumerable<ISimpleSprawa>>
    {
        public GetAllSimpleSprawyQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
        {
        }

        public async override Task<FunctionResult<IEnumerable<ISimpleSprawa>>> ExecuteTaskAsync(GetAllSimpleSprawyQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            using (var conn = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase()))
            {
                var fromDb = await conn.GetAllAsync<SygnaturaSprawy>();
                // ToArray runs the projection immediately, while the connection block is still
                // open, so the returned array does not depend on the connection.
                var result = fromDb.Select(x => new SimpleSprawa(x.Ident, x.ToSygnaturaSprawy())).ToArray();
                // An empty table still gives a successful, empty sequence.
                return FunctionResult<IEnumerable<ISimpleSprawa>>.Success(result);
            }
        }
    }
}
