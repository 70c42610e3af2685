/*
 * Returns the cases delivered on or after the query date whose current state is active or
 * suspended, each as an id paired with its signature. The handler opens a context on the main
 * database and selects matching rows from sprawy. It then derives each row's state, drops rows
 * without a full signature, and wraps the list in a successful result.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Converters;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables("sprawy")]
    internal class GetSprawyCzynneAndZawieszoneQueryHandler : KKQueryTaskHandlerBase<GetSprawyCzynneAndZawieszoneQuery, IEnumerable<ISimpleSprawa>>
    {
        public GetSprawyCzynneAndZawieszoneQueryHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
        { }

        public override async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> ExecuteTaskAsync(GetSprawyCzynneAndZawieszoneQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The context is disposed when the method returns, after every row has been read.
            using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            // The date is formatted as an eight-digit year-month-day value and placed unquoted
            // into the SQL text below.
            var dataWplyuString = query.DataWplywu.ToString("yyyyMMdd");

            var querySql =
                $"SELECT * FROM sprawy WHERE tech_data_dostarczenia >= {dataWplyuString}";

            var queryResult = await context.QueryAsync(querySql);

            List<SimpleSprawa> result = new();

            foreach (dynamic resultItem in queryResult)
            {
                // A non-null suspension marker takes precedence over stan_sprawy, which is
                // converted only when the marker is null.
                var stangGlowny = new StatusSprawy
                {
                    StanGlownySprawy_FromDB =
                    resultItem.sprawa_zawieszona != null ? EStanSprawy.Zawieszona : StanSprawyConverter.Convert((int)resultItem.stan_sprawy)
                };

                var sposobZakonczenia_stanAktualny = stangGlowny.SposobZakonczenia_StanAktualnySprawy_FromDB;

                // Rows are skipped when their derived state is neither Czynna nor Zawieszona, or
                // when type, number or year is missing; postfix may be null.
                if ((sposobZakonczenia_stanAktualny == ESposobZakonczeniaSprawy.Czynna || sposobZakonczenia_stanAktualny == ESposobZakonczeniaSprawy.Zawieszona)
                    && resultItem.siglum_rodzaj_sprawy != null && resultItem.siglum_numer != null && resultItem.siglum_rok != null)
                {
                    // The casts give the id and number as int and the type and year as short,
                    // matching GetKKSygnatura's parameters.
                    SygnaturaSprawy sygnaturaSprawy = GetKKSygnatura((int)resultItem.id_sprawa, (short)resultItem.siglum_rodzaj_sprawy,
                        (int)resultItem.siglum_numer, (short)resultItem.siglum_rok, resultItem.siglum_postfix);

                    // Each kept row yields one entry pairing the case id with its formatted
                    // signature.
                    result.Add(new(sygnaturaSprawy.IdSprawy, sygnaturaSprawy.ToSygnaturaSprawy()));
                }
            }

            // When no rows are kept, this still returns success, with an empty list.
            return FunctionResult<IEnumerable<ISimpleSprawa>>.Success(result);
        }

        private SygnaturaSprawy GetKKSygnatura(int idSprawy, short typSprawy, int nrSprawy, short rokSprawy, string? postfix)
        {
            return new SygnaturaSprawy
            {
                IdSprawy = idSprawy,
                TypSprawy = typSprawy,
                NumerSprawy = nrSprawy,
                RokSprawy = rokSprawy,
                Postfix = postfix,
            };
        }
    }
}
