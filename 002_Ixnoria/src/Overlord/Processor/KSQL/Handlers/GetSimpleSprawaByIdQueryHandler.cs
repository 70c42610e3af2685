/*
 * Looks up one case row by id in the main KSQL database and returns it as a simple case object
 * holding its id and signature. Each call opens its own context and reads the row only if it is
 * not deleted. The row's main and extra state codes are then mapped into a status. Success needs a
 * completion mode of 0 or Zawieszona plus a type, number and year. Every other outcome returns the
 * same not-found failure.
 */
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using System.Linq;
using System.Threading;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using JetBrains.Annotations;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("sprawa")]
    internal class GetSimpleSprawaByIdQueryHandler :
        KSQLQueryTaskHandlerBase<GetSimpleSprawaByIdQuery, ISimpleSprawa>
    {
        public GetSimpleSprawaByIdQueryHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(
            dbOperationContextFactory)
        {
        }

        /// <summary>
        /// The mainDbVersion and cancellationToken arguments are not used in the body.
        /// </summary>
        public override async Task<FunctionResult<ISimpleSprawa>> ExecuteTaskAsync(GetSimpleSprawaByIdQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            using IDbOperationContext context = await _dbOperationContextFactory
                .CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            int idSprawy = query.IdSprawy;

            // The id goes in as a query parameter, and rows flagged usunieta are excluded.
            string sql = "SELECT s.* FROM sprawa s " +
                         " WHERE   s.usunieta = 0 AND s.ident = @idSprawy";

            // Only the first matching row is used, and this is null when no row matches.
            dynamic sprawa = (await context.QueryAsync(sql, new { idSprawy })).FirstOrDefault();

            if (sprawa is null)
            {
                return FunctionResult<ISimpleSprawa>.Failure($"Nie znaleziono sprawy o podanym id: {idSprawy}");
            }

            var stany = new StatusSprawy
            {
                StanGlownySprawy_FromDB = StanSprawyConverter.Convert((int)sprawa.stansprawy),
                StanDodatkowySprawy_FromDB = StanSprawyConverter.Convert((int)sprawa.stansprawydod),
            };

            // The completion mode is derived from both converted states together.
            var sposobZakonczenia = stany.SposobZakonczenia_StanAktualnySprawy_FromDB;

            // The null checks must come first, because casting a null dynamic value to int in the
            // call below would throw.
            if ((sposobZakonczenia == 0 || sposobZakonczenia == global::Ixnoria.Common.Shared.Abstractions.Enums.ESposobZakonczeniaSprawy.Zawieszona)
                && sprawa.typsprawy != null && sprawa.nrsprawy != null && sprawa.roksprawy != null)
            {
                // The dzialsadowy column becomes the signature letter and may be null.
                SygnaturaSprawy casesSprawa = GetKSQLSygnatura((int)sprawa.ident, (int)sprawa.typsprawy,
                    (int)sprawa.nrsprawy, (int)sprawa.roksprawy, sprawa.dzialsadowy);

                var simpleSprawa = new SimpleSprawa(casesSprawa.Ident, casesSprawa.ToSygnaturaSprawy());

                return FunctionResult<ISimpleSprawa>.Success(simpleSprawa);
            }

            // This uses the same message as a missing row, so callers cannot tell the two cases
            // apart.
            return FunctionResult<ISimpleSprawa>.Failure($"Nie znaleziono sprawy o podanym id: {idSprawy}");
        }

        private SygnaturaSprawy GetKSQLSygnatura(int idSprawy, int typSprawy,
            int nrSprawy, int rokSprawy, [CanBeNull] string litera) => new()
        {
            Ident = idSprawy,
            TypSprawy = typSprawy,
            NrSprawy = nrSprawy,
            RokSprawy = rokSprawy,
            Litera = litera,
        };
    }
}
