/*
 * Loads all SygnaturaSprawy rows from the main KK database and turns each one into a SimpleSprawa.
 * Each SimpleSprawa pairs the row's IdSprawy with the value from ToSygnaturaSprawy, and the
 * results are returned as a successful FunctionResult. The context comes from the injected
 * factory, serves a single GetAllAsync read and is disposed in finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Overlord.Core.Attributes;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables()]
internal class GetAllSimpleSprawyQueryHandler : KKQueryTaskHandlerBase<GetAllSimpleSprawyQuery, IEnumerable<ISimpleSprawa>>
{
    #region Constructors

    public GetAllSimpleSprawyQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    {
    }

    #endregion

    #region Methods

    public override async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> ExecuteTaskAsync(GetAllSimpleSprawyQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
    {
        IDbOperationContext dbContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
        try
        {
            // The using alias pins SygnaturaSprawy to the DAL entity, so this reads that table
            // type.
            IEnumerable<SygnaturaSprawy> sygnatury = await dbContext.GetAllAsync<SygnaturaSprawy>();
            // Each row yields one entry, with no filtering or de-duplication, so two signatures
            // with the same IdSprawy give two entries. ToArray finishes before disposal.
            ISimpleSprawa[] sygnaturySprawy = sygnatury.Select(x => new SimpleSprawa(x.IdSprawy, x.ToSygnaturaSprawy())).ToArray();

            return FunctionResult<IEnumerable<ISimpleSprawa>>.Success(sygnaturySprawy);
        }
        finally
        {
            // Runs whether the read succeeds or throws. An empty table still gives a successful,
            // empty array.
            dbContext.Dispose();
        }
    }

    #endregion
}
