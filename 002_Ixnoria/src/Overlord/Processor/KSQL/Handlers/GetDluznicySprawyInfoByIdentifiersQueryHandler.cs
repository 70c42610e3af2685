/*
 * Looks up debtors by PESEL, NIP or REGON and returns each one with the cases they take part in.
 * The main-database context is created first. The downloader is then given the name
 * psqlGetDluznikData_v01 and returns one row per debtor-and-case pair. Those rows are merged into
 * one entry per distinct debtor. Each case id is then resolved to its signature through the same
 * context, so the context must stay open until the loop ends.
 */
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;


namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("dluznik", "uczestnik")]
    class GetDluznicySprawyInfoByIdentifiersQueryHandler : KSQLQueryTaskHandlerBase<GetDluznicySprawyInfoByIdentifiersQuery, IEnumerable<IDluznikInfo>>
    {
        /// <summary>
        /// Fetches rows for the identifiers in the query and turns each row into a DluznikInfoTmp
        /// through the mapping lambda passed to it.
        /// </summary>
        private readonly IRecursiveDataByIdentifiersDownloader _recursiveDataByIdentifiersDownloader;

        public GetDluznicySprawyInfoByIdentifiersQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, IRecursiveDataByIdentifiersDownloader recursiveDataByIdentifiersDownloader)
            : base(dbOperationContextFactory)
        {
            _recursiveDataByIdentifiersDownloader = recursiveDataByIdentifiersDownloader;
        }

        public override async Task<FunctionResult<IEnumerable<IDluznikInfo>>> ExecuteTaskAsync(GetDluznicySprawyInfoByIdentifiersQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            using var dbContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            // Each row carries a single case id, which the mapper wraps in a one-element array.
            // This lets rows for the same debtor be merged later just by concatenating arrays. The
            // three trailing lambdas hand Nazwa1, Nazwa2 and Nazwa3 of a row to the downloader.
            var response = await _recursiveDataByIdentifiersDownloader.DownloadDataAsync<DluznikInfoTmp>(
                dbContext,
                "psqlGetDluznikData_v01",
                query.Pesel,
                query.Nip,
                query.Regon,
                row => new DluznikInfoTmp
                {
                    Pesel = row.Pesel,
                    Nip = row.Nip,
                    Regon = row.Regon,
                    Nazwa1 = row.Nazwa1,
                    Nazwa2 = row.Nazwa2,
                    Nazwa3 = row.Nazwa3,
                    IdOsoby = row.Id_osoby,
                    IdDluznika = row.Id_dluznika,
                    IdSpraw = new int[] { row.Id_sprawy }
                },
                row => row.Nazwa1,
                row => row.Nazwa2,
                row => row.Nazwa3
            );
            // The key covers the identifiers, all three names and both ids, so rows that differ in
            // any of these stay as separate entries. For example, two rows for the same debtor
            // with cases 10 and 12 become one entry with IdSpraw [10, 12].
            IEnumerable<DluznikInfoTmp> list = response
                .GroupBy(r => new { r.Pesel, r.Nip, r.Regon, r.Nazwa1, r.Nazwa2, r.Nazwa3, r.IdOsoby, r.IdDluznika })
                .Select(g => new DluznikInfoTmp
                {
                    Pesel = g.Key.Pesel,
                    Nip = g.Key.Nip,
                    Regon = g.Key.Regon,
                    IdDluznika = g.Key.IdDluznika,
                    IdOsoby = g.Key.IdOsoby,
                    Nazwa1 = g.Key.Nazwa1,
                    Nazwa2 = g.Key.Nazwa2,
                    Nazwa3 = g.Key.Nazwa3,
                    IdSpraw = g.SelectMany(r => r.IdSpraw).ToArray()
                });


            var result = new List<DluznikInfo>();
            // ToArray runs the deferred grouping once, before any await inside the loop.
            foreach (var dluznikInfoTmp in list.ToArray())
            {
                List<SprawaInfo> sprawaInfo = new List<SprawaInfo>();
                foreach (var idSprawy in dluznikInfoTmp.IdSpraw)
                {
                    // Case ids are looked up one by one, so a debtor with N cases costs N
                    // sequential reads. A case id that repeats within a group yields a repeated
                    // SprawaInfo.
                    SygnaturaSprawy? sygnatura = await dbContext.GetAsync<SygnaturaSprawy>(idSprawy);
                    SprawaInfo requestSprawy = new SprawaInfo()
                    {
                        IdSprawy = sygnatura.Ident,
                        Sygnatura = sygnatura.ToSygnaturaSprawy()
                    };
                    sprawaInfo.Add(requestSprawy);
                }

                DluznikInfo nowyWpis = new DluznikInfo
                {
                    IdDluznika = dluznikInfoTmp.IdDluznika,
                    IdOsobyUczestnika = dluznikInfoTmp.IdOsoby,
                    Nazwa1 = dluznikInfoTmp.Nazwa1,
                    Nazwa2 = dluznikInfoTmp.Nazwa2,
                    Nazwa3 = dluznikInfoTmp.Nazwa3,
                    NIP = dluznikInfoTmp.Nip,
                    PESEL = dluznikInfoTmp.Pesel,
                    REGON = dluznikInfoTmp.Regon,
                    Sprawy = sprawaInfo,
                };

                result.Add(nowyWpis);
            }
                
            // The result is always returned as success; an empty download gives an empty list.
            return FunctionResult<IEnumerable<IDluznikInfo>>.Success(result);
        }
    }
}
