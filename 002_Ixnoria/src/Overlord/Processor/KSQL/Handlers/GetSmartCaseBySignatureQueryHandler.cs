/*
 * Looks up one court case by its signature (type, number and year) in the "sprawa" table and
 * returns it with its debtors. The signature's enum type is first turned into the raw integer code
 * stored in the database. The newest matching case row is chosen, and its ident drives a second
 * query for debtors. Both queries run on one database context that is opened at the start and
 * disposed when the method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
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

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    /// <summary>
    /// Lists the tables this handler reads: the case from "sprawa", its debtors from "dluznik"
    /// and "uczestnik".
    /// </summary>
    [UsedTables(new[]
    {
        "sprawa", "dluznik", "uczestnik"
    })]
    internal class GetSmartCaseBySignatureQueryHandler :
        KSQLQueryTaskHandlerBase<GetSmartCaseBySignatureQuery, ISmartCase>
    {
        public GetSmartCaseBySignatureQueryHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) :
            base(dbOperationContextFactory)
        {
        }

        // Returns a successful result in every path shown, with no value when nothing matches and
        // a filled SmartCase otherwise.
        public override async Task<FunctionResult<ISmartCase>> ExecuteTaskAsync(
            GetSmartCaseBySignatureQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // The using declaration keeps this one context open for both queries and disposes it
            // when the method exits.
            using var contextKSQL =
                await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            // An enum value that lacks KomornikSqlRawTypeAttribute becomes 0 here, so the case
            // query then looks for rows whose "typ_sprawy" is 0.
            var typSprawy = GetTypeOfCase(query.Signature.TypSprawy);
            var numerSprawy = query.Signature.NumerSprawy;
            var rokSprawy = query.Signature.RokSprawy;

            // The three signature parts are formatted directly into the SQL text, while the debtor
            // query below uses a named parameter.
            var sqlGetCase = string.Format(
                @"SELECT * FROM public.""sprawa"" WHERE ""typ_sprawy"" = {0} AND ""nr_sprawy"" = {1} AND ""rok_sprawy"" = {2}",
                typSprawy, numerSprawy, rokSprawy);

            var result_caseRaw = await contextKSQL.QueryAsync(sqlGetCase, null);
            var caseRaw = result_caseRaw;

            // With no matching row the result is a success that carries no value, so callers must
            // check for a missing value to tell "not found" apart.
            if (caseRaw.Count() == 0)
            {
                return FunctionResult<ISmartCase>.Success();
            }

            // If several rows share the same type, number and year, the one with the largest ident
            // wins; for idents 12 and 40, row 40 is used. The row is never null because the count
            // check above ensures at least one.
            var caseRawSingle = caseRaw.OrderByDescending(e => e.ident).FirstOrDefault();

            // Both state columns are cast to int? rather than int, so a database null reaches the
            // converter as null instead of making the cast throw.
            var case_state = new StatusSprawy
            {
                StanGlownySprawy_FromDB = StanSprawyConverter.Convert((int?)caseRawSingle.stan_aktualny),
                StanDodatkowySprawy_FromDB = StanSprawyConverter.Convert((int?)caseRawSingle.stan_dodatkowy)
            };
            // Only this combined current state goes into the result; the StatusSprawy object
            // itself is discarded.
            var caseState = case_state.StanAktualnySprawy_FromDB;

            // These plain int casts throw if any of the four columns is null, while litera is
            // passed through unchanged and may be null.
            SygnaturaSprawy case_ = GetKSQLSygnatura((int)caseRawSingle.ident, (int)caseRawSingle.typ_sprawy, (int)caseRawSingle.nr_sprawy,
                (int)caseRawSingle.rok_sprawy,
                caseRawSingle.litera);
            var caseId = case_.Ident;

            // The second query reads the debtors of the chosen case with their participant rows,
            // and each returned row becomes one debtor.
            var seq = @"SELECT d.ident AS id_dluznika, d.id_uczestnika, u.nazwa_1, u.nazwa_2, u.nazwa_3, u.pesel, u.nip, u.regon, u.email, u.telefon
                FROM dluznik d JOIN uczestnik u ON u.ident = d.id_uczestnika WHERE d.id_sprawy = @IdSprawy";

            // caseId is the ident of the row chosen above, so debtors belong to the newest
            // matching case.
            var result_debtorsRaw = await contextKSQL.QueryAsync(seq, new { IdSprawy = caseId });
            var debtorsRaw = result_debtorsRaw;
            
            // A case without debtors produces an empty list, not null.
            var debtors = new List<SmartDebtor>();
            foreach(var debtor in debtorsRaw)
            {
                debtors.Add(
                    new SmartDebtor
                    {
                        IdDluznika = (int)debtor.id_dluznika,
                        IdOsobyUczestnika = (int)debtor.id_uczestnika,
                        Nazwa1 = (string)debtor.nazwa_1,
                        Nazwa2 = (string)debtor.nazwa_2,
                        Nazwa3 = (string)debtor.nazwa_3,
                        PESEL = (string)debtor.pesel,
                        NIP = (string)debtor.nip,
                        REGON = (string)debtor.regon,
                        Email = (string)debtor.email,
                        PhoneNumber = (string)debtor.telefon
                    }
                );
            }
            var result = new SmartCase
            {
                Id = caseId,
                SygnaturaSprawy = case_.ToSygnaturaSprawy(),
                State = caseState,
                Debtors = debtors
            };

            return FunctionResult<ISmartCase>.Success(result);
        }

        private int GetTypeOfCase(ETypSprawy caseType)
        {
            // The enum value's name is used to find its field so that the attribute declared on
            // that member can be read.
            var fi = caseType.GetType().GetField(caseType.ToString());
            var attr = fi.GetCustomAttributes(typeof(KomornikSqlRawTypeAttribute), false).FirstOrDefault() as
                KomornikSqlRawTypeAttribute;
            if (attr == null)
            {
                return 0;
            }

            return attr.Value;
        }

        private SygnaturaSprawy GetKSQLSygnatura(int idSprawy, int typSprawy, int nrSprawy, int rokSprawy, string litera)
        {
            
            // Copies the raw column values into the DAL signature entity; no validation is done
            // here.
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
