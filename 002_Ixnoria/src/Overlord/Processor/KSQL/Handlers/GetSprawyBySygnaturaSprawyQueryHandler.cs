/*
 * Finds case records in the main database from the parts of a case signature in the query and
 * returns them as lightweight results. Each call opens its own database context, filters signature
 * rows by number, type, year and postfix, and turns each row that converts back to a signature
 * into a result with its identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables]
    class GetSprawyBySygnaturaSprawyQueryHandler : KSQLQueryTaskHandlerBase<GetSprawyBySygnaturaSprawyQuery, IEnumerable<TinySprawa>>
    {
        public GetSprawyBySygnaturaSprawyQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        {
        }

        public override async Task<FunctionResult<IEnumerable<TinySprawa>>> ExecuteTaskAsync(GetSprawyBySygnaturaSprawyQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The context lives until the method returns, so all reads below share it.
            using var dbOperationsContext = await this._dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            var nrSprawy = query.SygnaturaSprawy.NumerSprawy;
            // The signature type is turned into its raw value and cast to short so it can be
            // compared with the row's TypSprawy.
            var typSprawy = (short)query.SygnaturaSprawy.TypSprawy.GetRawTypeKomornikSql();
            var rokSprawy = query.SygnaturaSprawy.RokSprawy;
            // A blank or whitespace-only postfix, such as "  ", counts as no postfix.
            var postfix = string.IsNullOrWhiteSpace(query.SygnaturaSprawy.Postfix) ? null : query.SygnaturaSprawy.Postfix;
            IEnumerable<DAL.KSQL.Models.DomainEntities.SygnaturaSprawy> predicate = null;

            // With no postfix, only rows whose Litera is null or empty match, so a plain signature
            // never returns lettered cases.
            if (postfix == null)
                predicate = await dbOperationsContext.GetAsync<DAL.KSQL.Models.DomainEntities.SygnaturaSprawy>(x => x.NrSprawy == nrSprawy && x.TypSprawy == typSprawy && x.RokSprawy == rokSprawy && (x.Litera == null || x.Litera == ""));
            else
                predicate = await dbOperationsContext.GetAsync<DAL.KSQL.Models.DomainEntities.SygnaturaSprawy>(x => x.NrSprawy == nrSprawy && x.TypSprawy == typSprawy && x.RokSprawy == rokSprawy && x.Litera == postfix);

            // Rows whose ToSygnaturaSprawy yields null are dropped, and ToArray builds the list
            // before the context is disposed.
            return FunctionResult<IEnumerable<TinySprawa>>.Success(predicate.Select(x => { var sygnatura = x.ToSygnaturaSprawy(); return sygnatura != null ? new TinySprawa { Sygnatura = sygnatura, ID = x.Ident } : null; }).Where(x => x != null).ToArray());
        }
    }
}
