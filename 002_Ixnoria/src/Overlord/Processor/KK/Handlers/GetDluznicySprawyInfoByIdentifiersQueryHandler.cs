/*
 * Answers a query for debtors matched by PESEL, NIP or REGON in the Soa.DluznicySprawy table of
 * the main database, and returns each debtor with the cases linked to them. The downloader
 * receives the row mapper and three identifier extractors, and yields one temporary record per
 * row. Those records are merged per debtor, and each case id is then looked up as a
 * SygnaturaSprawy to build its signature. One database context serves both the download and every
 * case lookup.
 */
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;


[UsedTables()]
internal class GetDluznicySprawyInfoByIdentifiersQueryHandler :
    KKQueryTaskHandlerBase<GetDluznicySprawyInfoByIdentifiersQuery, IEnumerable<IDluznikInfo>>
{
    private readonly IRecursiveDataByIdentifiersDownloader _recursiveDataByIdentifiersDownloader;

    public GetDluznicySprawyInfoByIdentifiersQueryHandler(
        IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
        IRecursiveDataByIdentifiersDownloader recursiveDataByIdentifiersDownloader)
        : base(dbOperationContextFactory)
    {
        _recursiveDataByIdentifiersDownloader = recursiveDataByIdentifiersDownloader;
    }

    #region Public region methods

    public override async Task<FunctionResult<IEnumerable<IDluznikInfo>>> ExecuteTaskAsync(
            GetDluznicySprawyInfoByIdentifiersQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
    {
        // The context is disposed when the method ends, so it stays open through all the per-case
        // lookups below.
        using var dbContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

        var tableName = $"Soa.DluznicySprawy";

        var dluznicySprawyInfoTmp = await _recursiveDataByIdentifiersDownloader.DownloadDataAsync<DluznikInfoTmp>(
            dbContext,
            tableName,
            query.Pesel,
            query.Nip,
            query.Regon,
            MapRowToDluznikInfo,
            GetPeselFromRow,
            GetNipFromRow,
            GetRegonFromRow);

        // Rows that differ only in case id share a key, so their case ids are concatenated. For
        // example, two rows for the same debtor with IdSprawy 5 and 9 become one record with
        // IdSpraw [5, 9]. Any difference in a name or identifier yields a separate debtor.
        var groupedByDluznik = dluznicySprawyInfoTmp.GroupBy(r => new { r.Pesel, r.Nip, r.Regon, r.Nazwa1, r.Nazwa2, r.IdOsoby, r.IdDluznika })
            .Select(g => new DluznikInfoTmp()
            {
                Pesel = g.Key.Pesel,
                Nip = g.Key.Nip,
                Regon = g.Key.Regon,
                IdDluznika = g.Key.IdDluznika,
                IdOsoby = g.Key.IdOsoby,
                Nazwa1 = g.Key.Nazwa1,
                Nazwa2 = g.Key.Nazwa2,
                IdSpraw = g.SelectMany(r => r.IdSpraw).ToArray(),
            }).ToArray();

        var result = new List<DluznikInfo>();

        foreach (var dluznik in groupedByDluznik)
        {
            var sprawy = new List<SprawaInfo>();

            foreach (var idSprawy in dluznik.IdSpraw)
            {
                // Each case id costs one awaited query, issued in sequence, so the number of
                // queries grows with the number of cases.
                var sygnatura = await dbContext.GetAsync<SygnaturaSprawy>(idSprawy);

                var sprawa = new SprawaInfo()
                {
                    IdSprawy = sygnatura.IdSprawy,
                    Sygnatura = sygnatura.ToSygnaturaSprawy(),
                };

                sprawy.Add(sprawa);
            }

            var dluznikInfo = new DluznikInfo()
            {
                IdDluznika = dluznik.IdDluznika,
                IdOsobyUczestnika = dluznik.IdOsoby,
                Nazwa1 = dluznik.Nazwa1,
                Nazwa2 = dluznik.Nazwa2,
                Nazwa3 = null,
                NIP = dluznik.Nip,
                PESEL = dluznik.Pesel,
                REGON = dluznik.Regon,
                Sprawy = sprawy,
            };

            result.Add(dluznikInfo);
        }


        // The handler returns success whenever no exception is thrown; a download with no rows
        // yields an empty list.
        return FunctionResult<IEnumerable<IDluznikInfo>>.Success(result);
    }

    #endregion


    #region Private region methods

    /// <summary>
    /// The string casts accept null column values, but the int casts throw at runtime on a null or
    /// missing column.
    /// </summary>
    private DluznikInfoTmp MapRowToDluznikInfo(dynamic row)
    {
        var result = new DluznikInfoTmp
        {
            Pesel = (string)row.Pesel,
            Nip = (string)row.Nip,
            Regon = (string)row.Regon,
            Nazwa1 = (string)row.Nazwa1,
            Nazwa2 = (string)row.Nazwa2,
            IdOsoby = (int)row.IdOsoby,
            IdDluznika = (int)row.IdDluznika,
            IdSpraw = new int[] { (int)row.IdSprawy }
        };

        return result;
    }

    /// <summary>
    /// These extractors are passed only to the downloader; the handler never calls them itself.
    /// </summary>
    private string GetPeselFromRow(dynamic row) => (string)row.Pesel;

    private string GetNipFromRow(dynamic row) => (string)row.Nip;

    private string GetRegonFromRow(dynamic row) => (string)row.Regon;

    #endregion
}
