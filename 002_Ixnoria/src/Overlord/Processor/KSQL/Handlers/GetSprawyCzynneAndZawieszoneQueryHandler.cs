/*
 * Returns the cases from the main database's sprawa table that were never changed, or were last
 * changed after the query's DataWplywu date. Each row's main and subordinate state ids go through
 * StanSprawyConverter into a StatusSprawy, and its derived SposobZakonczenia decides whether the
 * row is kept. Kept rows are those where that value is the enum default or Zawieszona, and whose
 * type, number and year are present. Each kept row becomes a SimpleSprawa built from a
 * SygnaturaSprawy, and the list is returned as a successful FunctionResult.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("sprawa")]
    internal class GetSprawyCzynneAndZawieszoneQueryHandler : KSQLQueryTaskHandlerBase<GetSprawyCzynneAndZawieszoneQuery, IEnumerable<ISimpleSprawa>>
    {
        public GetSprawyCzynneAndZawieszoneQueryHandler(Core.Connection.Services.IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory) {}

        public override async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> ExecuteTaskAsync(GetSprawyCzynneAndZawieszoneQuery query,
                                                                                                string mainDbVersion,
                                                                                                CancellationToken cancellationToken = default(CancellationToken))
        {
            // The context is disposed when the using block ends, so every read from it happens
            // inside this block.
            using (var ctx = await this._dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase()))
            {
                var query_String = "select * from public.sprawa where data_zmiany IS NULL or data_zmiany > @dataZmiany;";

                // Date drops the time of day, so a DataWplywu at 15:30 is compared against
                // midnight of that day, and rows changed later that same day still match.
                var rawResult = await ctx.QueryAsync(query_String, new { dataZmiany = query.DataWplywu.Date });

                var result = new List<SimpleSprawa>();
                foreach (dynamic row in rawResult)
                {
                    var status = new StatusSprawy
                    {
                        StanGlownySprawy_FromDB = StanSprawyConverter.Convert((int)row.id_stan_kse),
                        StanDodatkowySprawy_FromDB = StanSprawyConverter.Convert((int)row.id_stan_kse_podrzedny),
                    };
                    var sposobZakonczenia = status.SposobZakonczenia_StanAktualnySprawy_FromDB;

                    // These null checks must come before the int casts on the next line. Litera is
                    // not checked and may pass through as null.
                    if ((sposobZakonczenia == default(ESposobZakonczeniaSprawy) || sposobZakonczenia == ESposobZakonczeniaSprawy.Zawieszona)
                        && row.id_typ_sprawy != null && row.nr_sprawy != null && row.rok_sprawy != null)
                    {
                        SygnaturaSprawy sygnatura = GetKSQLSygnatura((int)row.id_sprawy, (int)row.id_typ_sprawy, (int)row.nr_sprawy, (int)row.rok_sprawy, row.litera);
                        // The case id from id_sprawy becomes the item's identifier, alongside the
                        // signature converted to the shared type.
                        var item = new SimpleSprawa(sygnatura.Ident, sygnatura.ToSygnaturaSprawy());
                        result.Add(item);
                    }
                }
                
                return FunctionResult<IEnumerable<ISimpleSprawa>>.Success(result);
            }
        }

        /// <summary>
        /// Copies the row values into a SygnaturaSprawy unchanged, with idSprawy going into Ident.
        /// </summary>
        private SygnaturaSprawy GetKSQLSygnatura(
            int idSprawy,
            int typSprawy,
            int nrSprawy,
            int rokSprawy,
            string litera)
        {
            return new SygnaturaSprawy
            {
                Ident = idSprawy,
                TypSprawy = typSprawy,
                NrSprawy = nrSprawy,
                RokSprawy = rokSprawy,
                Litera = litera
            };
        }
    }
}
