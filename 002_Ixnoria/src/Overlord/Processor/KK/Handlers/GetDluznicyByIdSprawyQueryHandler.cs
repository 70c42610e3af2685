/*
 * Loads the debtors of one case from the main KK database and turns each row into an
 * IDluznikInfoKRZExtend. The handler opens a context through the factory and runs a parameterised
 * select filtered by the case id. It then maps each row, classifying the debtor type, swapping the
 * two name fields for entities and padding the KRS for participant type 5. When no rows match, it
 * still returns a success result with an empty list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables("dluznicy", "dodatkowe dane osob", "osoby")]
    class GetDluznicyByIdSprawyQueryHandler :
        KKQueryTaskHandlerBase<GetDluznicyByIdSprawyQuery, IEnumerable<IDluznikInfoKRZExtend>>
    {
        public GetDluznicyByIdSprawyQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(
            dbOperationContextFactory)
        { }

        /// <inheritdoc />
        public override async Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> ExecuteTaskAsync(GetDluznicyByIdSprawyQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // The using declaration disposes the context when the method returns, including on
            // exceptions.
            using var conn =
                await _dbOperationContextFactory.CreateContextAsync((IKKConnectionStringProvider cfg)
                    => cfg.GetConnectionStringToMainDatabase());

            // The case id is bound through the @Id parameter rather than spliced into the SQL
            // text.
            var sql = $"SELECT * FROM {SqlTables.Kk.Dluznicy} WHERE {SqlColumns.Dluznicy.IdSprawy} = @Id;";

            var result = await conn.QueryAsync(sql, new
            {
                Id = query.IdSprawy
            });

            var items = new List<IDluznikInfoKRZExtend>();
            foreach (var item in result)
            {
                var daneOsobowe = new DluznikInfoKRZExtend()
                {
                    IdDluznika = item.id_dluznika,
                    IdOsobyUczestnika = item.id_osoby_uczestnika,
                    Nazwa1 = item.nazwa1,
                    Nazwa2 = item.nazwa2,
                    PESEL = item.pesel,
                    NIP = item.nip,
                    REGON = item.regon,
                    Typ = GetTypDluznika(item.dzialalnosc_gospodarcza, item.osoba_fizyczna)
                };

                // For Entity debtors the stored nazwa1 and nazwa2 trade places in the result.
                if (daneOsobowe.Typ == EKRZDebtorType.Entity)
                {
                    daneOsobowe.Nazwa1 = item.nazwa2;
                    daneOsobowe.Nazwa2 = item.nazwa1;
                }

                // The null check comes first because casting a null dynamic value to int would
                // throw.
                if (item.typ_uczestnika != null && (int)item.typ_uczestnika == 5)
                    daneOsobowe.KRS = KrsWithPrefix(item.krs);

                items.Add(daneOsobowe);
            }


            return FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>.Success(items);
        }

        /// <summary>
        /// Null or empty input, or input longer than 10 characters, yields null. Otherwise the
        /// value is left-padded with zeros to 10 characters, so "12345" becomes "0000012345".
        /// </summary>
        private string? KrsWithPrefix(string? krs)
        {
            if (string.IsNullOrEmpty(krs))
                return null;
            if (krs.Length > 10)
                return null;

            return krs.PadLeft(10, '0');
        }

        /// <summary>
        /// When osobaFizyczna is false the result is always Entity, whatever dzialalnoscGospodarcza
        /// holds. When both flags are true the result is IndividualEntity.
        /// </summary>
        private EKRZDebtorType GetTypDluznika(bool dzialalnoscGospodarcza, bool osobaFizyczna)
        {
            if (!osobaFizyczna)
                return EKRZDebtorType.Entity;

            if (!dzialalnoscGospodarcza)
                return EKRZDebtorType.Individual;

            return EKRZDebtorType.IndividualEntity;
        }
    }
}
