/*
 * Loads every case in which a given person takes part, with that person's participant records as
 * the case's debtors. The handler opens a context on the main database, runs one joined query over
 * case, participant and person tables, and folds the rows into one SmartCase per case id, in the
 * order the database returns them. It returns them as a successful FunctionResult.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables("sprawa")]
internal class GetSmartCasesByParticipantIdQueryHandler : KSQLQueryTaskHandlerBase<GetSmartCasesByParticipantIdQuery, IEnumerable<ISmartCase>>
{
    public GetSmartCasesByParticipantIdQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    {
    }
        public override async Task<FunctionResult<IEnumerable<ISmartCase>>> ExecuteTaskAsync(GetSmartCasesByParticipantIdQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
    {
        // The context is created outside the using block, so it is disposed only after the rows
        // have been read and converted.
        var dbOperationContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

        using (dbOperationContext)
        {
            var idParticipant = query.IdUczestnika;

            // The join on st_ucz = rodz_ucz keeps only participants whose kind matches the kind
            // that the case type names. The WHERE on a left-joined column drops cases with no such
            // participant. DISTINCT collapses identical rows that the other joins can repeat.
            var idParticipantsDbQuery = $@"
SELECT DISTINCT 
       sprawa.id_sprawy    as id_sprawy,
       sprawa.typ_sprawy   as typ_sprawy,
       sprawa.nr_sprawy    as nr_sprawy,
       sprawa.rok_sprawy   as rok_sprawy,
       sprawa.litera       as litera,
       sprawa.st_sprawy    as stan_sprawy1,
       sprawa.dst_sprawy            as stan_sprawy2,
       uczest_sprawy.id_uczest      as id_uczestnika,
       uczest_sprawy.id_os          as id_osoby_uczestnika,
       osoba.nazwa1        as nazwa1,
       osoba.nazwa2        as nazwa2,
       osoba.nazwa3        as nazwa3,
       osoba.PESEL        as PESEL,
       osoba.NIP        as NIP,
       osoba.REGON        as REGON,
       osoba.email        as Email,
       osoba.telefon        as PhoneNumber
FROM sprawa

LEFT JOIN rodzaj_sprawy on sprawa.rodz_spr = rodzaj_sprawy.rodz_spr

LEFT JOIN wierzyciel_sprawy on sprawa.id_sprawy = wierzyciel_sprawy.id_sprawy

LEFT JOIN uczest_sprawy on rodzaj_sprawy.st_ucz = uczest_sprawy.rodz_ucz AND sprawa.id_sprawy = uczest_sprawy.id_sprawy

LEFT JOIN osoba on uczest_sprawy.id_os = osoba.id_os

WHERE uczest_sprawy.id_os = {idParticipant};";

            var result = await dbOperationContext.QueryAsync(idParticipantsDbQuery, null);

            var list = new List<SmartCase>();
            var debtorsByCase = new Dictionary<int, List<SmartDebtor>>();

            // Rows of the same case are merged: if the person appears under two participant ids in
            // one case, that case is returned once with both debtors.
            foreach (dynamic smartCase in result)
            {
                // The main and extra state codes are converted separately. The case's State is
                // then read from this object's StanAktualnySprawy_FromDB.
                var stanySprawy = new StatusSprawy
                {
                    StanGlownySprawy_FromDB = StanSprawyConverter.Convert((int)smartCase.stan_sprawy1),
                    StanDodatkowySprawy_FromDB = StanSprawyConverter.Convert((int)smartCase.stan_sprawy2),
                };

                // Identifier columns are cast to int from dynamic, so a null in any of them throws
                // at this point. The letter is passed without a cast.
                SygnaturaSprawy casePerfectDto = GetKSQLSygnatura(
                    (int)smartCase.id_sprawy,
                    (int)smartCase.typ_sprawy,
                    (int)smartCase.nr_sprawy,
                    (int)smartCase.rok_sprawy,
                    smartCase.litera);

                // One debtor is built from every row, even when the row only adds to a case that
                // has already been seen.
                var debtor = new SmartDebtor
                {
                    IdDluznika             = (int)smartCase.id_uczestnika,
                    IdOsobyUczestnika      = (int)smartCase.id_osoby_uczestnika,
                    Nazwa1                 = (string)smartCase.nazwa1,
                    Nazwa2                 = (string)smartCase.nazwa2,
                    Nazwa3                 = (string)smartCase.nazwa3,
                    PESEL                  = (string)smartCase.PESEL,
                    NIP                    = (string)smartCase.NIP,
                    REGON                  = (string)smartCase.REGON,
                    Email                  = (string)smartCase.Email,
                    PhoneNumber            = (string)smartCase.PhoneNumber,
                };

                // Cases are keyed by id_sprawy. For example, rows (case 7, participant 10), (case
                // 7, participant 11) and (case 9, participant 12) give two cases: case 7 with two
                // debtors and case 9 with one.
                if (debtorsByCase.TryGetValue(casePerfectDto.Ident, out var caseDebtors))
                {
                    caseDebtors.Add(debtor);
                    // For a repeated case, the signature and state of the first row are kept and
                    // those of later rows are discarded.
                    continue;
                }
                // The same list instance goes into the dictionary and into the SmartCase below.
                // Debtors added to the dictionary entry later therefore appear in the returned
                // case.
                debtorsByCase.Add(casePerfectDto.Ident, caseDebtors = new List<SmartDebtor> { debtor });
                list.Add(new SmartCase
                {
                    Id                            = casePerfectDto.Ident,
                    SygnaturaSprawy               = casePerfectDto.ToSygnaturaSprawy(),
                    State                         = stanySprawy.StanAktualnySprawy_FromDB,
                    Debtors                       = caseDebtors
                });
            };

            // An empty result set still returns Success, with an empty list.
            return FunctionResult<IEnumerable<ISmartCase>>.Success(list);
        }
    }

    /// <summary>
    /// Copies the raw signature columns into the DAL entity, which the caller then converts with
    /// ToSygnaturaSprawy.
    /// </summary>
    private SygnaturaSprawy GetKSQLSygnatura(int idSprawy, int typSprawy, int nrSprawy, int rokSprawy, string litera) => new SygnaturaSprawy
    {
        Ident = idSprawy,
        TypSprawy = typSprawy,
        NrSprawy = nrSprawy,
        RokSprawy = rokSprawy,
        Litera = litera
    };
}
