/*
 * Looks up a case in the KK database by its type, number and year, and builds an ISmartCase with
 * the case's state, signature and participants for smartSMS use. ExecuteTaskAsync opens one
 * main-database context and runs two queries on it in order. The first finds the case row in
 * sprawy and yields its id, which the second needs to read participants from sprawa_uczestnik.
 * GetTypeOfCase turns the enum case type into the raw number stored in typ_sprawy, and
 * GetKKSygnatura packs the chosen row's columns into a signature entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;


using Ixnoria.Overlord.Processor.KK.Converters;
using Ixnoria.Common.Shared.DataContainers;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables("sprawy")]
    internal class GetSmartCaseBySignatureQueryHandler : KKQueryTaskHandlerBase<GetSmartCaseBySignatureQuery, ISmartCase>
    {
        public GetSmartCaseBySignatureQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
        {
        }

        public async override Task<FunctionResult<ISmartCase>> ExecuteTaskAsync(GetSmartCaseBySignatureQuery query, string mainDbVersion, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The context is disposed when the using block ends, so both queries must run inside
            // it.
            using (var dbOperationContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase()).ConfigureAwait(false))
            {
                // The type must be the raw KK number, not the enum, because typ_sprawy is compared
                // against it as an integer.
                int typSprawyInt = GetTypeOfCase(query.Signature.TypSprawy);
                int nrSprawy = query.Signature.NumerSprawy;
                int rokSprawy = query.Signature.RokSprawy;


                // All three filter values are integers interpolated straight into the SQL text.
                string sql1 = $@"SELECT id_sprawy, stan_sprawy, typ_sprawy, nr_sprawy, rok_sprawy, postfix FROM sprawy WHERE typ_sprawy = {typSprawyInt} AND nr_sprawy = {nrSprawy} AND rok_sprawy = {rokSprawy}";
                IEnumerable<dynamic> result1 = await dbOperationContext.QueryAsync(sql1).ConfigureAwait(false);


                // Jeżeli nie ma sprawy w KK, to Ixnoria znajduje je po sygnaturze i aktualizuje status sprawy na Nieaktywna. Musi jednak określić stan sprawy wymagany dla smartSMS-a, który wyznaczany jest tylko, gdy sprawa w KK istnieje

                if (result1.Count() == 0)
                {
                    // A missing case returns success with no value rather than a failure, so
                    // callers must check for an absent case, not an error.
                    return FunctionResult<ISmartCase>.Success();
                }


                // When several rows share the signature, the one with the highest id_sprawy wins;
                // for ids 10 and 15, row 15 is used.
                dynamic firstResult1 = result1.OrderByDescending(e => e.id_sprawy).FirstOrDefault();

                var stanyKK = new StatusSprawy();
                // A null stan_sprawy is treated as Zawieszona; otherwise the integer is mapped
                // through StanSprawyConverter.
                stanyKK.StanGlownySprawy_FromDB = firstResult1.stan_sprawy != null ?
                    StanSprawyConverter.Convert((int)firstResult1.stan_sprawy) :
                    EStanSprawy.Zawieszona;


                // The state handed on is StatusSprawy's StanAktualnySprawy_FromDB, read after the
                // main state has been set, not the converted value itself.
                EStanSprawy smartStanSprawy = stanyKK.StanAktualnySprawy_FromDB;


                // Potrzebne id sprawy do query z dluznikiem i uczestnikiem

                SygnaturaSprawy sygnatura = GetKKSygnatura(
                    (int)firstResult1.id_sprawy,
                    (short)firstResult1.typ_sprawy,
                    (int)firstResult1.nr_sprawy,
                    (short)firstResult1.rok_sprawy,
                    firstResult1.postfix);

                // This is the id of the row picked above, and it scopes the participant query.
                int idSprawy = sygnatura.IdSprawy;


                // Every participant of the case is read with no role filter, and each row becomes
                // a debtor entry.
                string sql2 = $@"
                                SELECT 
                                    id_dluznika,
                                    id_osoby_uczestnika,
                                    nazwa1,
                                    nazwa2,
                                    pesel,
                                    nip,
                                    regon,
                                    email,
                                    telefon,
                                    telefonkom,
                                    czy_firma,
                                    nazwisko,
                                    imie,
                                    wizerunek
                                FROM
                                    sprawa_uczestnik
                                WHERE
                                    id_sprawy = {idSprawy}
                            ";
                IEnumerable<dynamic> result2 = await dbOperationContext.QueryAsync(sql2).ConfigureAwait(false);

                List<SmartDebtor> dluznicyList = new List<SmartDebtor>();

                foreach (dynamic row in result2)
                {
                    var dluznik = new SmartDebtor()
                    {
                        IdDluznika = (int)row.id_dluznika,
                        IdOsobyUczestnika = (int)row.id_osoby_uczestnika,

                        Nazwa1 = (string)row.nazwa1,
                        Nazwa2 = (string)row.nazwa2,

                        PESEL = (string)row.pesel,
                        NIP = (string)row.nip,
                        REGON = (string)row.regon,

                        Email = (string)row.email
                    };

                    // telefon is applied first and telefonkom afterwards, so a mobile number
                    // overrides a landline. With both filled, PhoneNumber gets telefonkom; with
                    // neither, PhoneNumber is left unset.
                    if (!string.IsNullOrEmpty((string)row.telefon))
                    {
                        dluznik.PhoneNumber = (string)row.telefon;
                    }

                    if (!string.IsNullOrEmpty((string)row.telefonkom))
                    {
                        dluznik.PhoneNumber = (string)row.telefonkom;
                    }

                    // For a participant that is not a company, the nazwa1 and nazwa2 values are
                    // replaced by the surname in Nazwa1 and the first name in Nazwa2.
                    if (!(bool)row.czy_firma)
                    {
                        dluznik.Nazwa1 = (string)row.nazwisko;
                        dluznik.Nazwa2 = (string)row.imie;
                    }

                    dluznicyList.Add(dluznik);
                }


                // Debtors is an empty list when the case has no participant rows.
                var result = new SmartCase()
                {
                    Id = idSprawy,

                    SygnaturaSprawy = sygnatura.ToSygnaturaSprawy(),

                    State = smartStanSprawy,

                    Debtors = dluznicyList
                };


                return FunctionResult<ISmartCase>.Success(result);
            }
        }

        private int GetTypeOfCase(ETypSprawy caseType)
        {
            // The enum member is found by its name through reflection so that its
            // KancelariaKomornikaRawTypeAttribute can be read.
            var fieldInfo = caseType.GetType().GetField(caseType.ToString());
            var attribute = fieldInfo.GetCustomAttributes(typeof(KancelariaKomornikaRawTypeAttribute), false).FirstOrDefault() as KancelariaKomornikaRawTypeAttribute;
            // A member without that attribute yields 0.
            return attribute?.Value ?? 0;
        }

        private SygnaturaSprawy GetKKSygnatura(int idSprawy, short typSprawy, int nrSprawy, short rokSprawy, string? postfix)
        {
            // Postfix may be null and is copied as given.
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
