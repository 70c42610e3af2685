/*
 * Answers a query for the cases linked to one participant. It opens a context on the main
 * database, runs a single join of case rows with participant rows filtered by the participant id,
 * and turns each returned row into a SimpleSprawa through a SygnaturaSprawy. The context is
 * disposed when the method ends, whether it returns or throws.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Core.Connection.Services;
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
    [UsedTables(new string[] { })]
    internal class GetSimpleSprawyOfUczestnikByIdQueryHandler : KKQueryTaskHandlerBase<GetSimpleSprawyOfUczestnikByIdQuery, IEnumerable<ISimpleSprawa>>
    {
        public GetSimpleSprawyOfUczestnikByIdQueryHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : 
            base(dbOperationContextFactory)
        {
        }

        public override async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> ExecuteTaskAsync(
            GetSimpleSprawyOfUczestnikByIdQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            using (context)
            {
                // The inner join returns one row for each participant row that carries the given
                // id. The id is written straight into the SQL text, and no parameters are passed
                // on the next call.
                var sqlLink =
                    $"SELECT stu_s.stu_sprawy.id_sprawy, stu_sprawy.numer_sprawy, stu_sprawy.rok_sprawy, stu_sprawy.typ_sprawy, stu_sprawy.rejestr, stu_sprawy.podrejestr FROM stu_s.stu_sprawy INNER JOIN stu_s.stu_uczestnicy ON stu_s.stu_sprawy.id_sprawy = stu_s.stu_uczestnicy.id_sprawy WHERE stu_s.stu_uczestnicy.id_uczestnika = {query.IdUczestnika}";

                var sprawy = await context.QueryAsync(sqlLink, null);

                var result = new List<SimpleSprawa>();
                // When no rows match, the loop does not run and the method returns Success with an
                // empty list.
                foreach (dynamic sprawa in sprawy)
                {
                    // Each row is read through dynamic, so these casts are resolved at runtime,
                    // and a column value that cannot be converted throws there. The rejestr column
                    // becomes the postfix.
                    SygnaturaSprawy sygnatura = GetKKSygnatura((int)sprawa.id_sprawy, (short)sprawa.typ_sprawy,
                        (int)sprawa.numer_sprawy, (short)sprawa.rok_sprawy, sprawa.rejestr);
                    result.Add(new SimpleSprawa(sygnatura.IdSprawy, sygnatura.ToSygnaturaSprawy()));
                }

                return FunctionResult<IEnumerable<ISimpleSprawa>>.Success(result);
            }
        }

        // Copies the given values into a new SygnaturaSprawy and does not check them.
        private SygnaturaSprawy GetKKSygnatura(int idSprawy, short typSprawy, int nrSprawy, short rokSprawy, string postfix)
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
    }
}
