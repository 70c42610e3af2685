/*
 * Finds the cases whose signature matches the query's number, type, year and optional postfix,
 * then runs a raw SQL query per matched case to list its obligated persons with their
 * owner-account names. Rows for the same person, debtor id and names are merged so that each entry
 * collects the distinct ids of every case it appears in. Each collected case id is then reloaded
 * to attach its signature, and the list is returned as a successful result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using GetDluznicySprawyInfoByIdentifiersQuery = Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables]
internal class GetDluznicyBySygnaturaSprawyQueryHandler :
    KKQueryTaskHandlerBase<GetDluznicyBySygnaturaSprawyQuery,
        IEnumerable<Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoSimple>>
{
    public GetDluznicyBySygnaturaSprawyQueryHandler(
        IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(
        dbOperationContextFactory)
    {
    }

    /// <summary>
    /// Intermediate row. IdSpraw holds one case id per SQL row and is widened to all of that
    /// person's cases by the later grouping.
    /// </summary>
    private class DluznikInfoTmp
    {
        public virtual int IdOsoby { get; set; }
        public virtual int IdDluznika { get; set; }
        public virtual string Nazwa1 { get; set; }
        public virtual string Nazwa2 { get; set; }
        public virtual IEnumerable<int> IdSpraw { get; set; }
    }

    public override async Task<FunctionResult<IEnumerable<Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoSimple>>>
        ExecuteTaskAsync(GetDluznicyBySygnaturaSprawyQuery query, string mainDbVersion,
            CancellationToken cancellationToken = default)
    {
        // Opened on the main database and disposed when the method returns, so every query below
        // shares this one context.
        using var context =
            await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

        var nrSprawy = query.SygnaturaSprawy.NumerSprawy;
        // The case type is stored as a raw short code, so it is converted before being compared in
        // the predicate.
        var typSprawy = (short)query.SygnaturaSprawy.TypSprawy.GetRawTypeKancelariaKomornika();
        var rokSprawy = query.SygnaturaSprawy.RokSprawy;
        // A whitespace-only postfix counts as no postfix.
        var postfix = string.IsNullOrWhiteSpace(query.SygnaturaSprawy.Postfix) ? null : query.SygnaturaSprawy.Postfix;

        Expression<Func<SygnaturaSprawy, bool>> searchPredicate;

        // With a postfix the match is exact. Without one, only rows whose postfix is null or empty
        // match, so a bare signature does not pick up cases that carry a postfix.
        if (postfix != null)
        {
            searchPredicate = x =>
                x.NumerSprawy == nrSprawy && x.TypSprawy == typSprawy && x.RokSprawy == rokSprawy &&
                x.Postfix == postfix;
        }
        else
        {
            searchPredicate = x =>
                x.NumerSprawy == nrSprawy && x.TypSprawy == typSprawy && x.RokSprawy == rokSprawy &&
                (x.Postfix == null || x.Postfix == "");
        }

        var lista = await context.GetAsync(searchPredicate);
        var allSygnaturySprawy = await context.GetAllAsync<SygnaturaSprawy>();

        // For each ZOBOWIAZANI row of the case, this left-joins the person's account-address entry
        // coded WLASC to get the two name columns and OSOBY_POWIAZANIA_RODZ to get f_osoid2.
        var qplus =
            """
            SELECT o.f_osoid2, OSOPELWLY1.f_osoid1,OSOPELWLY1.f_osonazw1,OSOPELWLY1.f_osonazw2 
            from ZOBOWIAZANI 
            LEFT JOIN (SELECT RE.f_reosoid as f_osoid1,O.f_onazwa1 as f_osonazw1, O.f_onazwa2 as f_osonazw2,RA.f_raid FROM RACHUNKI_EWID RE 
            LEFT JOIN RACHUNKI_ADRESY RA ON RE.f_rarid = RA.f_raid 
            LEFT JOIN OSOBY O ON RE.f_reosoid = O.f_oileft
            WHERE RA.f_rakod = 'WLASC'
            ) OSOPELWLY1 ON ZOBOWIAZANI.F_OOSOID = OSOPELWLY1.f_osoid1
            LEFT JOIN OSOBY_POWIAZANIA_RODZ o ON ZOBOWIAZANI.F_OOSOID=o.f_osomid 
            where f_oossid = :IdSprawy
            """;

        var result = new List<DluznikInfoTmp>();

        foreach (var sp in lista)
        {
            // One query is run per matched case, bound to that case's id.
            var sprawyIdResult = await context.QueryAsync(qplus, new { IdSprawy = sp.IdSprawy });
            // Columns are read by their upper-case names. F_OSOID2 becomes IdOsoby and F_OSOID1
            // becomes IdDluznika. AddRange enumerates the lazy Select at once, inside the current
            // iteration.
            var osobyPowiazane = sprawyIdResult.Select(d => new DluznikInfoTmp()
            {
                Nazwa1 = (string)d.F_OSONAZW1,
                Nazwa2 = (string)d.F_OSONAZW2,
                IdOsoby = (int)d.F_OSOID2,
                IdDluznika = (int)d.F_OSOID1,
                IdSpraw = new[] { sp.IdSprawy }
            });
            result.AddRange(osobyPowiazane);
        }

        // For example, the same person found in cases 10 and 12 gives rows [10] and [12], which
        // merge into [10, 12]. Duplicate join rows within one case collapse to a single id through
        // Distinct. Differing names produce separate entries.
        result = result.GroupBy(d => new
            { d.IdOsoby, d.IdDluznika, d.Nazwa1, d.Nazwa2 }).Select(group =>
        {
            // The first row of the group is reused and its IdSpraw is overwritten.
            var item = group.First();
            item.IdSpraw = group.SelectMany(x => x.IdSpraw).Distinct().ToArray();
            return item;
        }).ToList();

        var output = new List<GetDluznicySprawyInfoByIdentifiersQuery.DluznikInfoSimple>();

        foreach (var dDluznika in result)
        {
            var listaSpraw = new List<GetDluznicySprawyInfoByIdentifiersQuery.SprawaInfo>();
            foreach (var idSprawyDluznika in dDluznika.IdSpraw)
            {
                // Each case id is loaded again by key to build its signature, one lookup per case
                // per entry.
                var sproawa = await context.GetAsync<SygnaturaSprawy>(idSprawyDluznika);

                var sygnaturaSprawaInfo = new GetDluznicySprawyInfoByIdentifiersQuery.SprawaInfo()
                {
                    IdSprawy = sproawa.IdSprawy,
                    Sygnatura = sproawa.ToSygnaturaSprawy()
                };

                listaSpraw.Add(sygnaturaSprawaInfo);
            }

            // IdOsoby is mapped to IdOsobyUczestnika, and Nazwa3 is always left null.
            var dluznikInfoSimple = new GetDluznicySprawyInfoByIdentifiersQuery.DluznikInfoSimple()
            {
                IdDluznika = dDluznika.IdDluznika,
                IdOsobyUczestnika = dDluznika.IdOsoby,
                Nazwa1 = dDluznika.Nazwa1,
                Nazwa2 = dDluznika.Nazwa2,
                Nazwa3 = null,
                Sprawy = listaSpraw
            };
            
            output.Add(dluznikInfoSimple);
        }

        // Always succeeds. If no case matches, the list is empty.
        return FunctionResult<IEnumerable<Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoSimple>>.Success(output);
    }
}
