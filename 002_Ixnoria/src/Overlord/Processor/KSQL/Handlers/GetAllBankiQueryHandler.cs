/*
 * Loads every bank row and every row of the uczestnik table from the main database, pairs each
 * bank with the participant whose Ident equals the bank's IdUczestnika, and converts each pair
 * through BankConverter into an IBank. The results come back as an array wrapped in a successful
 * FunctionResult.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("uczestnik")]
    class GetAllBankiQueryHandler : KSQLQueryTaskHandlerBase<GetAllBankiQuery, IEnumerable<Abstractions.BankData.IBank>>
    {
        public GetAllBankiQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
        {
        }


        public async override Task<FunctionResult<IEnumerable<Abstractions.BankData.IBank>>> ExecuteTaskAsync(GetAllBankiQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The connection is declared with a using declaration, so it is disposed when the
            // method returns, after both reads have finished.
            using var conn = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            var bank =  await conn.GetAllAsync<Bank>();
            var uczestnik =  await conn.QueryAsync<Uczestnik>("select * from uczestnik", null);
            // Join is an inner join on IdUczestnika = Ident. A bank with no matching participant
            // is dropped, and a bank matching two participant rows yields two results. For
            // example, banks with IdUczestnika 5 and 7 and a single participant with Ident 5 give
            // one pair.
            var bankAndUczestnikFromBank = bank.Join(
                uczestnik,
                x => x.IdUczestnika,
                y => y.Ident,
                (bank, uczestnik) => (bank, uczestnik)).ToArray();
            var result = bankAndUczestnikFromBank.Select((pair) => 
            {
                var bankDto = BankConverter.Convert(pair.bank, pair.uczestnik);
                return bankDto;
            }).ToArray();
            // Empty tables or no matches still produce a successful, empty result.
            return FunctionResult<IEnumerable<Abstractions.BankData.IBank>>.Success(result);
        }
    }
}
