/*
 * Reads every bank row from the main KK database and returns them as BankDto objects exposed as
 * IBank, wrapped in a successful FunctionResult. A context from the injected factory is opened,
 * used for one GetAllAsync read, and disposed in a finally block whether the read and mapping
 * succeed or throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables()]
internal class GetAllBankiQueryHandler : KKQueryTaskHandlerBase<GetAllBankiQuery, IEnumerable<IBank>>
{
    #region Constructors

    public GetAllBankiQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    {
    }

    #endregion

    #region Methods

    public override async Task<FunctionResult<IEnumerable<IBank>>> ExecuteTaskAsync(GetAllBankiQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
    {
        // The context is created before the try, so if creation fails there is nothing to dispose
        // and the exception goes straight to the caller.
        IDbOperationContext dbContext = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
        try
        {
            IEnumerable<Banki> banki = await dbContext.GetAllAsync<Banki>();
            // ToArray runs the projection inside the try, before the context is disposed.
            // NumerLokalu is set to null for every bank.
            BankDto[] bankiDtoResult = banki.Select(bank => new BankDto()
            {
                Idbanku = bank.Id,
                NazwaBanku1 = bank.NazwaBanku,
                NazwaBanku2 = bank.SkrotNazwyBanku,
                NumerRozliczeniowy = bank.NrRozliczeniowy,
                Ulica = bank.Adres,
                Kod_pocztowy = bank.KodPocztowy,
                Miejscowosc = bank.Miejscowosc,
                NumerBudynku = bank.NrMieszkania,
                NumerLokalu = null
            }).ToArray();
            return FunctionResult<IEnumerable<IBank>>.Success(bankiDtoResult);
        }
        finally
        {
            // Runs on success and on exception. The query, mainDbVersion and cancellationToken
            // arguments are not used by this method.
            dbContext.Dispose();
        }
    }

    #endregion
}
