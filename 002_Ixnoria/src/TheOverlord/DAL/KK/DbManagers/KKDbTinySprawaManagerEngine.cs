/*
 * Reads case records from the KK database context and turns each into a light summary holding its
 * signature, application date, closing date and ID. Both public entry points pass a null filter to
 * a query method. GetTinySprawa applies the optional expression filter inside the query, drops
 * records without a number, year or type, loads the rows, then builds each signature in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Optional;
using Optional.Linq;
using Optional.Unsafe;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    /// <summary>
    /// A db manager that reads lightweight summaries of cases
    /// </summary>
    internal partial class KKDbTinySprawaManagerEngine 
    {
        public TinySprawa[] GetAllTinySprawy()
        {
            // A null filter returns every case that has a number, year and type, not literally
            // every row.
            var output = GetTinySprawa(filter: null);

            return output;
        }

        public TinySprawaExtended[] GetAllTinySprawyExtended()
        {
            var output = GetTinySprawaExtended(filter: null);

            return output;
        }

        public TinySprawa[] GetTinySprawa(Expression<Func<Sprawy, bool>>? filter)
        {

            // The context is disposed when this block ends, so the query must be fully
            // materialized before returning, which the ToArray calls do.
            using (KKContext db = ContextFactory.CreateContext<KKContext>(true))
                {
                // Because filter is an expression, it becomes part of the database query rather
                // than running in memory.
                var sprawyQuery = filter != null
                    ? db.Sprawy.Where(filter)
                    : db.Sprawy;

                // ToList loads the rows before the signature is built, since the enum conversion
                // and SygnaturaSprawy.Create run as ordinary code.
                var result = sprawyQuery
                            .Where(x => x.NumerSprawy != null && x.RokSprawy != null && x.TypSprawy != null)
                            .ToList()
                            .Select(x => new
                            {
                                x.ID,
                                x.DataWniosku,
                                x.DataZamkniecia,
                                x.NumerSprawy,
                                x.RokSprawy,
                                x.TypSprawy,
                                x.Postfix,
                            }).ToArray()
                            .Select(x =>
                            {
                                // The null-forgiving casts rely on the earlier Where. If the type
                                // conversion yields no value, the enum's default is used instead
                                // of failing.
                                var sygnatura = global::Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy.Create(KKCommonEnumConverters.GetTypSprawy(x.TypSprawy).GetValueOrDefault(), numerSprawy: (int)x.NumerSprawy!, (int)x.RokSprawy!, x.Postfix);

                                return new TinySprawa()
                                {
                                    Sygnatura = sygnatura,
                                    DataWniosku_aka_DataWplywu = x.DataWniosku,
                                    DataZakonczenia = x.DataZamkniecia,
                                    ID = x.ID,
                                };
                            }).ToArray();

                return result;

            }
        }
    }
}
