/*
 * Finds the debtors linked to a case signature. It first loads the case rows that match the
 * signature's number, type, year and suffix. It then runs a raw SQL join of `dluznik` and
 * `uczestnik` for each case found and merges rows that describe the same debtor. Finally it loads
 * every merged case id again to attach its signature. All queries share one database context
 * opened on the main database, and the method always returns a success, holding an empty list when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("dluznik","uczestnik")]
    internal class GetDluznicyBySygnaturaSprawyQueryHandler
        : KSQLQueryTaskHandlerBase<GetDluznicyBySygnaturaSprawyQuery, IEnumerable<IDluznikInfoSimple>>
    {
        public GetDluznicyBySygnaturaSprawyQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        {
        }

        public override async Task<FunctionResult<IEnumerable<IDluznikInfoSimple>>> ExecuteTaskAsync(
            GetDluznicyBySygnaturaSprawyQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            using IDbOperationContext context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            int nrSprawy = query.SygnaturaSprawy.NumerSprawy;
            var typSprawy = query.SygnaturaSprawy.TypSprawy.GetRawTypeKomornikSql();
            int rokSprawy = query.SygnaturaSprawy.RokSprawy;
            // An empty or whitespace-only postfix counts as absent, which selects the second
            // predicate below.
            string postfix = string.IsNullOrWhiteSpace(query.SygnaturaSprawy.Postfix)
                ? null
                : query.SygnaturaSprawy.Postfix;

            System.Linq.Expressions.Expression<Func<SygnaturaSprawy, bool>> predicate;

            if (postfix != null)
            {
                predicate = (sp) => sp.NrSprawy == nrSprawy &&
                                    sp.TypSprawy == typSprawy &&
                                    sp.RokSprawy == rokSprawy &&
                                    sp.Litera == postfix;
            }
            else
            {
                // With no postfix, only cases whose `Litera` is null or empty match, so number 12
                // of year 2020 without a suffix does not also return the same case with suffix
                // "A".
                predicate = (sp) => sp.NrSprawy == nrSprawy &&
                                    sp.TypSprawy == typSprawy &&
                                    sp.RokSprawy == rokSprawy &&
                                    (sp.Litera == null || sp.Litera == "");
            }

            // The predicate may match zero or several cases; with zero, the loops below do nothing
            // and an empty result is returned.
            var znalezioneSprawy = await context.GetAsync(predicate);
            string dluznicyActualQuery = @"
                SELECT dl.nazwa_1 AS Nazwa1,
                    dl.nazwa_2 AS Nazwa2,
                    dl.nazwa_3 AS Nazwa3,
                    us.ident_osoby AS IdOsoby,
                    ident_dluznika AS IdDluznika,
                    us.ident_sprawy AS IdSprawy
                FROM dluznik AS dl
                JOIN uczestnik AS us ON dl.ident_uczestnika = us.ident_uczestnika
                WHERE us.ident_sprawy = @identSprawy";

            var tmpResult = new List<DluznikInfoTmp>();

            foreach (var sprawa in znalezioneSprawy)
            {
                // One query runs per matched case, and the anonymous member name `identSprawy`
                // must stay equal to the `@identSprawy` parameter in the SQL text.
                var dluzniksQueryRes = await context.QueryAsync(dluznicyActualQuery, new
                {
                    identSprawy = sprawa.Ident
                });

                // Each row starts with a one-element case-id array, so the grouping step can merge
                // ids from rows of the same debtor.
                var dluzniks = dluzniksQueryRes.Select(d => new DluznikInfoTmp()
                {
                    Nazwa1 = d.Nazwa1,
                    Nazwa2 = d.Nazwa2,
                    Nazwa3 = d.Nazwa3,
                    IdOsoby = d.IdOsoby,
                    IdDluznika = d.IdDluznika,
                    IdSpraw = new int[] { d.IdSprawy }
                });

                tmpResult.AddRange(dluzniks);
            }

            // Rows equal in all three names, person id and debtor id collapse into one; for
            // example, the same debtor found under cases 5 and 7 becomes a single entry with
            // `IdSpraw` {5, 7}, and `Distinct` drops repeated ids.
            tmpResult = tmpResult.GroupBy(d => new
            {
                d.Nazwa1,
                d.Nazwa2,
                d.Nazwa3,
                d.IdOsoby,
                d.IdDluznika
            })
            .Select(group =>
            {
                // The group's first element is reused and its `IdSpraw` overwritten, rather than a
                // new object being built.
                var first = group.First();
                first.IdSpraw = group.SelectMany(x => x.IdSpraw).Distinct().ToArray();
                return first;
            })
            .ToList();

            var dluzniksResult = new List<DluznikInfoSimple>();

            foreach (var dluznik in tmpResult)
            {
                var sprawy = new List<SprawaInfo>();

                foreach (int identSprawy in dluznik.IdSpraw)
                {
                    // Each case id causes a separate lookup, so a case shared by several debtors
                    // is fetched once per debtor.
                    var sprawa = await context.GetAsync<SygnaturaSprawy>(identSprawy);
                    var sprawaInfo = new SprawaInfo()
                    {
                        IdSprawy = sprawa.Ident,
                        Sygnatura = sprawa.ToSygnaturaSprawy()
                    };
                    sprawy.Add(sprawaInfo);
                }
                var dluznikInfoSimple = new DluznikInfoSimple()
                {
                    IdDluznika = dluznik.IdDluznika,
                    IdOsobyUczestnika = dluznik.IdOsoby,
                    Nazwa1 = dluznik.Nazwa1,
                    Nazwa2 = dluznik.Nazwa2,
                    Nazwa3 = dluznik.Nazwa3,
                    Sprawy = sprawy
                };
                dluzniksResult.Add(dluznikInfoSimple);
            }

            return FunctionResult<IEnumerable<IDluznikInfoSimple>>.Success(dluzniksResult);
        }

        /// <summary>
        /// Intermediate row shape between the SQL results and `DluznikInfoSimple`. `IdSpraw` is a
        /// sequence so that grouping can replace a single id with the merged set.
        /// </summary>
        private class DluznikInfoTmp
        {
            public virtual string Nazwa1 { get; set; }
            public virtual string Nazwa2 { get; set; }
            public virtual string Nazwa3 { get; set; }
            public virtual int IdOsoby { get; set; }
            public virtual int IdDluznika { get; set; }
            public virtual IEnumerable<int> IdSpraw { get; set; }
        }
    }
}
