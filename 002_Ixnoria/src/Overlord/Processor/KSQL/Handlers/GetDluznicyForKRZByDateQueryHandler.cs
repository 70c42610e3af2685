/*
 * Finds debtors whose active cases received an incoming event on the query's date, using one SQL
 * query that joins dluznik, uczestnik, sprawa and zdarzenie_w. Each result row becomes its own
 * debtor record holding exactly one case. The KRS number is normalised and the debtor type is
 * derived from the participant type and business dates. Rows are not merged, so a debtor with
 * several matching cases or events appears several times.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using EnumsNET;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables(new[] { "dluznik", "uczestnik", "sprawa" })]
internal class GetDluznicyForKRZByDateQueryHandler
    : KSQLQueryTaskHandlerBase<GetDluznicyForKRZByDateQuery, IEnumerable<IDluznikInfoKRZExtend>>
{
    // Text patterns set in the constructor and placed inside the LIKE clauses. Cases whose
    // dodatkowy_stan contains the first are excluded, and only cases whose stan contains the
    // second are kept.
    private string _sprawyZDodatkowymStanem;
    private string _sprawyCzynne;

    public GetDluznicyForKRZByDateQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    {
        _sprawyZDodatkowymStanem = "<stan-dodatkowy>";
        _sprawyCzynne = "<stan-czynny>";
    }
    public async override Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> ExecuteTaskAsync(GetDluznicyForKRZByDateQuery query,
                                                                                   string mainDbVersion,
                                                                                   CancellationToken cancellationToken = default)
    {
        using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

        // Only the date part is formatted, and the SQL compares it with date(data_wplywu), so the
        // time of day of an event does not affect the match.
        string dataWplywu = query.DataWplywu.ToString("yyyy-MM-dd");
        var sql = "(SELECT d.id_uczest_dluznik AS id_dluznika, " +
            "u.id_osoby_uczestnika, " +
            "u.typ, " +
            "u.pesel, " +
            "u.nazwisko_nazwa_pelna AS nazwa1, " +
            "u.imie_skrot_nazwy AS nazwa2, " +
            "u.nazwa_druga AS nazwa3, " +
            "u.p_nip AS nip, " +
            "u.numer_krs AS krs, " +
            "u.p_regon AS regon, " +
            "u.w_data_urodzenia_osoby, " +
            "u.k_data_smierci_osoby, " +
            "u.w_data_rozpoczecia_dzialalnosci, " +
            "u.w_data_zakonczenia_dzialalnosci, " +
            "u.c_id_os_fizycznej, " +
            "u.c_id_os_prawnej, " +
            "s.id AS id_sprawy, " +
            "s.typ_sprawy, " +
            "s.nr_sprawy, " +
            "s.r_sprawy, " +
            "s.julian, " +
            "s.wl_paginatora FROM dluznik d " +
            "JOIN uczestnik u ON u.id = d.id_uczest_dluznik " +
            "JOIN sprawa s ON s.id = d.id_sprawa " +
            "JOIN zdarzenie_w ON zdarzenie_w.id_sprawy = s.id " +
            "WHERE date(zdarzenie_w.data_wplywu) = '" + dataWplywu + "' " +
            "AND s.dodatkowy_stan NOT LIKE '%" + _sprawyZDodatkowymStanem + "%' " +
            "AND s.stan LIKE '%" + _sprawyCzynne + "%')";
        
        var result = await context.QueryAsync(sql);

        List<IDluznikInfoKRZExtend> listResults = [];

        foreach (var item in result)
        {
            // Each row is read through dynamic members named by the SQL aliases, so renaming an
            // alias in the query requires the same change here.
            var r = new DluznikInfoKRZExtend
            {
                IdDluznika = (int)item.id_dluznika,
                IdOsobyUczestnika = (int)item.id_osoby_uczestnika,
                Nazwa1 = (string)item.nazwa1,
                Nazwa2 = (string)item.nazwa2,
                Nazwa3 = (string)item.nazwa3,
                PESEL = (string)item.pesel,
                NIP = (string)item.nip,
                REGON = (string)item.regon,
                KRS = KrsWithPrefix((string)item.krs),
                Typ = GetTypDluznika((int)item.typ,
                    item.w_data_rozpoczecia_dzialalnosci == null ? null : (DateTime)item.w_data_rozpoczecia_dzialalnosci,
                    item.w_data_zakonczenia_dzialalnosci == null ? null : (DateTime)item.w_data_zakonczenia_dzialalnosci),
            };

            // wl_paginatora is passed as the signature letter.
            SygnaturaSprawy sygnatura = GetKSQLSygnatura((int)item.id_sprawy, (int)item.typ_sprawy, (int)item.nr_sprawy, (int)item.r_sprawy, item.wl_paginatora);

            r.Sprawy = new List<SprawaInfo>
            {
                new()
                {
                    IdSprawy = item.id_sprawy,
                    Sygnatura = sygnatura.ToSygnaturaSprawy(),
                }
            };

            listResults.Add(r);
        }

        return FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>.Success(listResults);
    }

    // Turns KRS into a fixed ten-character form or null. Empty or null input gives null, and input
    // longer than ten characters also gives null. Shorter values are left-padded with zeros, so
    // "12345" becomes "0000012345".
    private string KrsWithPrefix(string krs)
    {
        if (String.IsNullOrEmpty(krs)) return null;
        if (krs.Length > 10) return null;

        return krs.PadLeft(10, '0');
    }

    // Participant types 1 and 23 are individuals. Type 1 with a start date and no end date gives
    // IndividualEntity, as does a start date with an end date of now or later. An end date that
    // has already passed gives Individual, as does a missing start date. Every other type is
    // Entity. The result depends on the current clock through DateTime.Now.
    private EKRZDebtorType GetTypDluznika(int typUczestnika, DateTime? dataRozpoczeciaDzialalnosci, DateTime? dataZakonczeniaDzialalnosci)
    {
        switch (typUczestnika)
        {
            case 1:
            case 23:
                if (dataRozpoczeciaDzialalnosci != null && (dataZakonczeniaDzialalnosci == null || dataZakonczeniaDzialalnosci >= DateTime.Now))
                    return EKRZDebtorType.IndividualEntity;
                else return EKRZDebtorType.Individual;
            default: return EKRZDebtorType.Entity;
        }
    }

    // Copies the case fields into a SygnaturaSprawy, with the case id stored as Ident. The caller
    // then formats it through ToSygnaturaSprawy.
    private SygnaturaSprawy GetKSQLSygnatura(int idSprawy, int typSprawy, int nrSprawy, int rokSprawy, string litera)
    {
        var result = new SygnaturaSprawy()
        {
            Ident = idSprawy,
            TypSprawy = typSprawy,
            NrSprawy = nrSprawy,
            RokSprawy = rokSprawy,
            Litera = litera
        };

        return result;
    }

}
