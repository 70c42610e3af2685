/*
 * Loads every debtor of one case from the main database and returns them as debtor info objects. A
 * single parameterised query joins the debtor, participant and case tables, and each returned row
 * becomes one object. Each object carries one case entry with its signature, a normalised KRS
 * number and a debtor type derived from the participant type and business dates. Every debtor
 * starts with status NeverChecked.
 */
using System.Collections.Generic;
using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("dluznik", "uczestnik", "sprawa")]
    internal class GetDluznicyByIdSprawyQueryHandler : KSQLQueryTaskHandlerBase<GetDluznicyByIdSprawyQuery, IEnumerable<IDluznikInfoKRZExtend>>
    {
        public GetDluznicyByIdSprawyQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        {
        }

        public override async Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> ExecuteTaskAsync(
            GetDluznicyByIdSprawyQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            {
                // The context is disposed only after the loop has mapped all rows.
                var dbContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
                using (dbContext)
                {
                    var idSprawy = query.IdSprawy;
                    // The case id is bound as the @idSprawy parameter. The participant type is
                    // aliased typUczestnika so that it is kept apart from the case's own typ
                    // column.
                    var query_ = "SELECT d.id, d.nazwa1, d.nazwa2, d.nazwa3, d.pesel, d.nip, d.regon, d.krs, u.idosoby, u.typ AS typUczestnika, u.dataRozpoczeciaDzialalnosci, u.dataZakonczeniaDzialalnosci, s.idsprawy, s.rok, s.typ, s.numer FROM dluznik d INNER JOIN uczestnik u ON d.iduczestnika = u.id INNER JOIN sprawa s ON u.idsprawy = s.id WHERE u.idsprawy = @idSprawy";

                    var rows = await dbContext.QueryAsync(query_, new { idSprawy });

                    var result = new List<IDluznikInfoKRZExtend>();
                    foreach (var row in rows)
                    {
                        // row.typ here is the case type from the sprawa table. It is mapped to
                        // ETypSprawy so the signature can be built from type, year and number.
                        ETypSprawy typSprawy = ETypSprawyExtensions.GetETypSprawyFromRawTypeKomornikSql((int)row.typ).Value;
                        // Business start and end dates are checked for null before casting, so a
                        // missing date reaches GetTypDluznika as an empty nullable.
                        var dluznik = new DluznikInfoKRZExtend()
                        {
                            IdDluznika = (int)row.id,
                            IdOsobyUczestnika = (int)row.idosoby,
                            Nazwa1 = (string)row.nazwa1,
                            Nazwa2 = (string)row.nazwa2,
                            Nazwa3 = (string)row.nazwa3,
                            PESEL = (string)row.pesel,
                            NIP = (string)row.nip,
                            REGON = (string)row.regon,
                            KRS = KrsWithPrefix((string)row.krs),
                            Typ = GetTypDluznika(
                                (int)row.typUczestnika,
                                row.dataRozpoczeciaDzialalnosci == null ? null : (DateTime)row.dataRozpoczeciaDzialalnosci,
                                row.dataZakonczeniaDzialalnosci == null ? null : (DateTime)row.dataZakonczeniaDzialalnosci),
                            Sprawy = new List<SprawaInfo>() { new SprawaInfo() { IdSprawy = (int)row.idsprawy, Sygnatura = SygnaturaSprawy.Create(typSprawy, (int)row.rok, (int)row.numer) } },
                            Status = EKRZDebtorStatus.NeverChecked
                        };
                        result.Add(dluznik);
                    }

                    // Success is returned even when no rows match, in which case the list is
                    // empty.
                    return FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>.Success(result);
                }
            }
        }

        /// <summary>
        /// Returns null for a null, empty or longer-than-10 KRS. Otherwise the value is left-padded
        /// with zeros to ten characters, so "12345" becomes "0000012345" and a ten-character value
        /// is unchanged.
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
        /// Participant types 1 and 23 are individuals and all other types are entities.
        /// </summary>
        private EKRZDebtorType GetTypDluznika(int typUczestnika, DateTime? dataRozpoczeciaDzialalnosci, DateTime? dataZakonczeniaDzialalnosci)
        {
            switch (typUczestnika)
            {
                case 1:
                case 23:
                    // An individual counts as running a business when it has a start date and its
                    // end date is absent or not yet past. For example, an end date one day ago
                    // gives Individual, while an end date one day ahead gives IndividualEntity.
                    if (dataRozpoczeciaDzialalnosci.HasValue && (!dataZakonczeniaDzialalnosci.HasValue || !(dataZakonczeniaDzialalnosci < DateTime.Now)))
                    {
                        return EKRZDebtorType.IndividualEntity;
                    }

                    return EKRZDebtorType.Individual;
                default:
                    return EKRZDebtorType.Entity;
            }
        }
    }
}
