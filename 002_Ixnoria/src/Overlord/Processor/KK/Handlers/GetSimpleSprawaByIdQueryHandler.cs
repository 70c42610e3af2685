/*
 * Loads one case row from the sprawy table by id through Dapper on the main database connection
 * and turns it into an ISimpleSprawa. The row's flags give a main state, then the case-closure
 * value on the status together with the type, number and year columns decides whether a signature
 * is built. The signature becomes the returned SimpleSprawa. Every other outcome is reported as a
 * failure result rather than an exception.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Converters;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Dapper;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables("sprawy")]
    internal class GetSimpleSprawaByIdQueryHandler : KKQueryTaskHandlerBase<GetSimpleSprawaByIdQuery, ISimpleSprawa>
    {
        #region Konstruktory

        public GetSimpleSprawaByIdQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        {

        }

        #endregion

        #region Metody

        /// <summary>
        /// Returns Success only when a row exists, its closure value is Brak or Zawieszona, and
        /// typ_spr, nr_spr and rok_spr are all non-null.
        /// </summary>
        public override async Task<FunctionResult<ISimpleSprawa>> ExecuteTaskAsync(GetSimpleSprawaByIdQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The using declaration disposes the context when the method returns, on every return
            // path.
            using var dbOperationContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            var idSprawy = query.IdSprawy;

            // The id is formatted straight into the SQL text, so idSprawy 15 produces the
            // condition id_spr=15.
            var query_sql = String.Format(@"
select
    id_spr,

    typ_spr,
    nr_spr,
    rok_spr,
    postfix_spr,

    is_spr_skan,
    is_spr_elektro,
    sposzak_aktu
from 
    sprawy
where 
    id_spr={0}", idSprawy);

            var result = await dbOperationContext.QueryAsync(query_sql);

            // Only the first returned row is used, and no row at all leads to the failure below.
            var firstRow = result.FirstOrDefault();

            if (firstRow is null)
            {
                return FunctionResult<ISimpleSprawa>.Failure($"Nie znaleziono sprawy o Id '{idSprawy}'");
            }

            StatusSprawy statusSprawy = new StatusSprawy();

            // A non-null is_spr_elektro forces Zawieszona whatever is_spr_skan holds; otherwise
            // is_spr_skan is cast to int and mapped by StanSprawyConverter.
            statusSprawy.StanGlownySprawy_FromDB = firstRow.is_spr_elektro != null ? EStanSprawy.Zawieszona : StanSprawyConverter.Convert((int)firstRow.is_spr_skan);

            var sposobZakonczenia_StanAktualnySprawy_FromDB = statusSprawy.SposobZakonczenia_StanAktualnySprawy_FromDB;

            // The year, number and type must all be present because each is cast to a value type
            // below, while postfix_spr may stay null.
            if ((sposobZakonczenia_StanAktualnySprawy_FromDB == ESposobZakonczeniaSprawy.Brak || sposobZakonczenia_StanAktualnySprawy_FromDB == ESposobZakonczeniaSprawy.Zawieszona)
                && firstRow.typ_spr != null && firstRow.nr_spr != null && firstRow.rok_spr != null)
            {
                SygnaturaSprawy sygnatura = GetKKSygnatura
                    (
                        (int)firstRow.id_spr,
                        (short)firstRow.typ_spr,
                        (int)firstRow.nr_spr,
                        (short)firstRow.rok_spr,
                        firstRow.postfix_spr
                    );

                var sprawa = new SimpleSprawa(sygnatura.IdSprawy, sygnatura.ToSygnaturaSprawy());

                return FunctionResult<ISimpleSprawa>.Success(sprawa);
            }

            // This gives the same message as a missing row, so callers cannot tell the two cases
            // apart.
            return FunctionResult<ISimpleSprawa>.Failure($"Nie znaleziono sprawy o Id '{idSprawy}'");
        }

        /// <summary>
        /// Copies the row's values into a SygnaturaSprawy without validating or changing them.
        /// </summary>
        private SygnaturaSprawy GetKKSygnatura(int idSprawy, short typSprawy, int nrSprawy, short rokSprawy, string? postfix)
        {
            return new SygnaturaSprawy
            {
                IdSprawy = idSprawy,
                TypSprawy = typSprawy,
                NumerSprawy = nrSprawy,
                RokSprawy = rokSprawy,
                Postfix = postfix
            };
        }

        #endregion
    }
}
