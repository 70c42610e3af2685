/*
 * Reads the debtors for one intake date from a database function and maps each returned row to a
 * debtor record carrying a single case. The handler opens a context on the main database and puts
 * the date into the SQL text as yyyy-MM-dd. It then reads the rows as dynamic objects and casts
 * each column to its field type. Private helpers classify the debtor from two flags, normalise the
 * KRS number and build the case signature. Rows are not grouped, so a debtor returned in several
 * rows appears once per row.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables(
        "dluznicy",
        "dodatkowe dane osob",
        "osoby",
        "sprawy"
    )]
    internal class GetDluznicyForKRZByDateQueryHandler : KKQueryTaskHandlerBase<GetDluznicyForKRZByDateQuery, IEnumerable<IDluznikInfoKRZExtend>>
    {
        public GetDluznicyForKRZByDateQueryHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        { }

        public override async Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> ExecuteTaskAsync(
            GetDluznicyForKRZByDateQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // The using declaration disposes the context when the method returns, including when a
            // query or cast throws.
            using var ctx = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            var wplywDate = query.DataWplywu.ToString("yyyy-MM-dd");
            var sql = $"select * from dane.get_dluznicy_for_krz_by_date('{wplywDate}')";

            var results = await ctx.QueryAsync(sql, null);

            var dluznicyList = new List<IDluznikInfoKRZExtend>();
            // Casting a dynamic column to int, short or bool throws when the column is null, which
            // aborts the whole result rather than skipping the row.
            foreach (dynamic row in results)
            {
                var dluznik = new DluznikInfoKRZExtend
                {
                    IdDluznika = (int)row.id_dluznika,
                    IdOsobyUczestnika = (int)row.id_osoby_uczestnika,
                    Nazwa1 = (string)row.nazwa_1,
                    Nazwa2 = (string)row.nazwa_2,
                    PESEL = (string)row.pesel,
                    NIP = (string)row.nip,
                    REGON = (string)row.regon,
                    Typ = GetTypDluznika((bool)row.dzialalnosc_gospodarcza, (bool)row.osoba_fizyczna),
                };

                if (dluznik.Typ == EKRZDebtorType.Entity)
                {
                    dluznik.Nazwa1 = (string)row.nazwa_1;
                    dluznik.Nazwa2 = (string)row.nazwa_2;
                }
                // KRS is set only when eko is non-null and eko_typ equals 5; otherwise it keeps
                // its default.
                if (row.eko != null && (int)row.eko_typ == 5)
                {
                    dluznik.KRS = KrsWithPrefix((string)row.krs_nazwa_firmy_bez_znakow_diakrytycznych);
                }

                // Sprawy info - mapping from query result
                SygnaturaSprawy sprawaInfo = GetKKSygnatura(
                    (int)row.id_sprawy,
                    (short)row.typ_sprawy,
                    (int)row.numer_sprawy,
                    (short)row.rok_sprawy,
                    row.sygnatura_wydzialowa_postfix);
                // Each row yields exactly one case; IdSprawy is assigned straight from the dynamic
                // row value.
                dluznik.Sprawy = new List<SprawaInfo>
                {
                    new SprawaInfo
                    {
                        IdSprawy = row.id_sprawy,
                        Sygnatura = sprawaInfo.ToSygnaturaSprawy()
                    }
                };

                dluznicyList.Add(dluznik);
            }

            // No rows gives a successful, empty list; failures surface as exceptions, not as a
            // failed result.
            return FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>.Success(dluznicyList);
        }

        /// <summary>
        /// Copies the parts into a SygnaturaSprawy unchanged; postfix may be null when the column
        /// is null.
        /// </summary>
        private SygnaturaSprawy GetKKSygnatura(int idSprawy, short typSprawy, int nrSprawy, short rokSprawy, string postfix)
        {
            return new SygnaturaSprawy
            {
                IdSprawy = idSprawy,
                TypSprawy = typSprawy,
                NumerSprawy = nrSprawy,
                RokSprawy = rokSprawy,
                Postfix = postfix
            };
        }

        /// <summary>
        /// Left-pads with zeros to ten characters, so "12345" becomes "0000012345"; null, empty or
        /// longer than ten gives null.
        /// </summary>
        private string KrsWithPrefix(string krs)
        {
            if (string.IsNullOrEmpty(krs))
                return null;
            if (krs.Length > 10)
                return null;

            return krs.PadLeft(10, '0');
        }

        /// <summary>
        /// When the person is not natural, the debtor is Entity whatever the business flag says. A
        /// natural person is Individual without business activity and IndividualEntity with it.
        /// </summary>
        private EKRZDebtorType GetTypDluznika(bool dzialalnoscGospodarcza, bool osobaFizyczna)
        {
            if (!osobaFizyczna)
                return EKRZDebtorType.Entity;
            else if (!dzialalnoscGospodarcza)
                return EKRZDebtorType.Individual;
            else
                return EKRZDebtorType.IndividualEntity;
        }
    }
}
