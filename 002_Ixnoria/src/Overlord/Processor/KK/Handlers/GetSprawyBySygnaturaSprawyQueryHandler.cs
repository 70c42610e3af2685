/*
 * Looks up stored case-signature rows that match a requested signature's number, type, year and
 * optional postfix, and returns each match as a TinySprawa pairing the rebuilt signature with its
 * case ID. Each call opens its own main-database operation context and builds an expression
 * predicate for the query. It then converts the returned rows in memory and wraps the array in a
 * success result.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    class GetSprawyBySygnaturaSprawyQueryHandler : KKQueryTaskHandlerBase<GetSprawyBySygnaturaSprawyQuery, IEnumerable<TinySprawa>>
    {
        public GetSprawyBySygnaturaSprawyQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
        {
        }

        public override async Task<FunctionResult<IEnumerable<TinySprawa>>> ExecuteTaskAsync(GetSprawyBySygnaturaSprawyQuery query, string? mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The context uses the main-database connection string and is disposed when the method
            // returns.
            using var dbOperationContext = await _dbOperationContextFactory.CreateContextAsync(x => x.GetConnectionStringToMainDatabase());

            var nrSprawy     = query.SygnaturaSprawy.NumerSprawy;
            var typSprawy    = (short) query.SygnaturaSprawy.TypSprawy.GetRawTypeKancelariaKomornika();
            var rokSprawy    = query.SygnaturaSprawy.RokSprawy;
            // A whitespace-only postfix such as "  " becomes null, so it is handled the same as
            // having no postfix.
            var postfix      = string.IsNullOrWhiteSpace(query.SygnaturaSprawy.Postfix) ? null : query.SygnaturaSprawy.Postfix;

            // With no postfix, the query matches rows whose stored Postfix is null or empty, so
            // both forms of a postfix-less signature are found. With a postfix, the match must be
            // exact.
            Expression<Func<SygnaturaSprawy, bool>> predicate = postfix is { }
                ? x => x.NumerSprawy == nrSprawy && x.TypSprawy == typSprawy && x.RokSprawy == rokSprawy && x.Postfix == postfix
                : x => x.NumerSprawy == nrSprawy && x.TypSprawy == typSprawy && x.RokSprawy == rokSprawy && (x.Postfix == null || x.Postfix == "");

            var rawResult = await dbOperationContext.GetAsync(predicate);


            var result = rawResult.Select(x => {
                var sygnatura = x.ToSygnaturaSprawy();
                // Rows whose signature cannot be rebuilt give null and are dropped by the next
                // filter, so the result can hold fewer items than rows read.
                return sygnatura is { } ? new TinySprawa { Sygnatura = sygnatura, ID = x.IdSprawy } : null;
            })
            .Where(x => x != null)
            .ToArray();


            // When nothing matches, the empty array is still returned as a success.
            return FunctionResult<IEnumerable<TinySprawa>>.Success(result);
        }
    }

}
