/*
 * Looks up one Uczestnik row by its KodUrzedu, can gather the bank accounts linked to it, and maps
 * everything into the shared data-container Uczestnik. ExecuteTaskAsync opens a context on the
 * main database, calls DownloadAsync with bank accounts included, and turns a null result into a
 * failure message. DownloadAsync runs its reads in order: the matching row, then its KontoBankowe
 * rows through a formatted query, every Bank row, and, for each account, the first Uczestnik a
 * second formatted query returns. The nested result class keeps the mapped model together with the
 * database entities it was built from.
 */
using AutoMapper;

using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

using Dommel;

using Microsoft.Extensions.DependencyInjection;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables("konto_uczestnika", "konto_bankowe", "bank", "konto_bankowe", "uczestnik") ]
    class GetUczestnikZusByKodUrzeduQueryHandler : KSQLQueryTaskHandlerBase<GetUczestnikZusByKodUrzeduQuery, IUczestnik>
    {
        readonly INumerTelefonuValidator                        _numerTelefonuValidator;
        readonly IRachunkiBankoweConverter                      _rachunkiBankoweConverter;
        readonly IAdresConverter                                _adresConverter;

        public GetUczestnikZusByKodUrzeduQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
                                                      INumerTelefonuValidator                                                 numerTelefonuValidator,
                                                      IRachunkiBankoweConverter                                               rachunkiBankoweConverter,
                                                      IAdresConverter                                                         adresConverter)
            : base(dbOperationContextFactory)
        {
            _numerTelefonuValidator   = numerTelefonuValidator;
            _rachunkiBankoweConverter = rachunkiBankoweConverter;
            _adresConverter           = adresConverter;
        }
        public async override Task<FunctionResult<IUczestnik>> ExecuteTaskAsync(GetUczestnikZusByKodUrzeduQuery command,
                                                                                 string                                 mainDbVersion,
                                                                                 CancellationToken                      cancellationToken = default)
        {
            // The using declaration disposes the context when the method returns, which is only
            // after DownloadAsync has finished all of its queries.
            using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

            // DownloadAsync takes the code as a string because it compares it with the entity's
            // KodUrzedu.
            var result        = await DownloadAsync(command.KodUrzedu.ToString(), context, includeRachunkiBankowe: true);

            // A null result means no row matched the code; on success only OutputModel is passed
            // on, and the entity data in the result is dropped.
            return result == null
                            ? FunctionResult<IUczestnik>.Failure("Nie znaleziono Uczestnika ZUS")
                            : FunctionResult<IUczestnik>.Success(result.OutputModel);
        }

        /// <summary>
        /// When includeRachunkiBankowe is false, no account queries run and both arrayKonta and
        /// RachunkiBankowe stay null.
        /// </summary>
        internal async Task<GetUczestnikZusByKodUrzeduQueryHandlerResult> DownloadAsync(string kodUrzedu, IDbOperationContext context, bool includeRachunkiBankowe = true)
        {
            // If several rows share the code, the first one the query returns is used.
            var result = (await context.GetAsync<Uczestnik>(x => x.KodUrzedu == kodUrzedu))
                                      .FirstOrDefault();

            if (result == null) return null;

            (RachunekBankowy, KontoBankowe, Uczestnik, Bank)[] arrayKonta = null;
            IEnumerable<Bank>                                  banki     = null;
            List<(KontoBankowe, Uczestnik)>                    konta     = null;

            if (includeRachunkiBankowe)
            {
                var queryStringKontaPowiazane = string.Format(DbKonstant.ExecuteQueryKontoDlaUczestnika, result.Ident);
                var kontaBankowe              = await context.QueryAsync<KontoBankowe>(queryStringKontaPowiazane);
                // Every bank is loaded in one call, so the converter can pair accounts with banks
                // without a query per account.
                banki                         = await context.GetAllAsync<Bank>();
                konta                         = new();

                foreach (var item in kontaBankowe)
                {
                    // Each account costs one more round trip, because its Ident is formatted into
                    // the participant query.
                    var queryString     = string.Format(DbKonstant.ExecuteQueryUczestnik, item.Ident);
                    var uczestnicy      = await context.QueryAsync<Uczestnik>(queryString);
                    var firstUczestnik  = uczestnicy.FirstOrDefault();

                    // Accounts with no matching participant are skipped, so konta can be shorter
                    // than kontaBankowe; for example, 3 accounts with one unmatched give 2 pairs.
                    if (firstUczestnik != null) 
                        konta.Add((item, firstUczestnik));
                }

                // ToArray materializes the converter output at once, so the result holds a fixed
                // array.
                arrayKonta = _rachunkiBankoweConverter.ConvertRachunkiBankowe(banki, konta).ToArray();
            }

            var uczestnik = new global::Ixnoria.Common.Shared.DataContainers.Uczestnik
            {
                Nazwa1                     = result.Nazwa1,
                Nazwa2                     = result.Nazwa2,
                Nazwa3                     = result.Nazwa3,
                AktZgonuUrzadStanuCywilnego= result.AktZgonu,
                IsOsobaFizyczna            = false,
                Email                      = result.Email ?? result.Email2,
                IdUczestnika               = result.Ident,
                NIP                        = result.Nip,
                Regon                      = result.Regon,
                NumeryTelefonow            = new INumerTelefonu[] { _numerTelefonuValidator.Validate(result.Telefon) },
                PESEL                      = result.Pesel,
                WaszZnak                   = null,
                RachunkiBankowe            = includeRachunkiBankowe ? _rachunkiBankoweConverter.ConvertRachunkiBankowe(banki, konta).Select(x => x.Item1).ToList() : null,
                Adresy                     = new List<Adres>() { _adresConverter.ConvertAdres(result, true) }
            };

            // Target-typed new builds GetUczestnikZusByKodUrzeduQueryHandlerResult, the type the
            // method returns.
            return new (uczestnik, arrayKonta, result);
        }

        /// <summary>
        /// The fields are readonly and are set only in the constructor, so the mapped model and its
        /// source entities cannot be changed afterwards.
        /// </summary>
        internal class GetUczestnikZusByKodUrzeduQueryHandlerResult
        {
            readonly global::Ixnoria.Common.Shared.DataContainers.Uczestnik                                                             _outputModel;
            /// <summary>
            /// This is null when DownloadAsync ran without bank accounts.
            /// </summary>
            readonly (RachunekBankowy, KontoBankowe, Uczestnik, Bank)[]                                                 _dbEntityKonta;
            readonly Uczestnik                                                                                          _dbEntityUczestnik;

            public GetUczestnikZusByKodUrzeduQueryHandlerResult(global::Ixnoria.Common.Shared.DataContainers.Uczestnik              outputModel, 
                                                                (RachunekBankowy, KontoBankowe, Uczestnik, Bank)[]  dbEntityKonta,
                                                                Uczestnik                                           dbEntityUczestnik)
            {
                _outputModel      = outputModel;
                _dbEntityKonta    = dbEntityKonta;
                _dbEntityUczestnik= dbEntityUczestnik;
            }

            public global::Ixnoria.Common.Shared.DataContainers.Uczestnik OutputModel => _outputModel;
            public (RachunekBankowy, KontoBankowe, Uczestnik, Bank)[] DbEntityKonta => _dbEntityKonta;
            public Uczestnik DbEntityUczestnik => _dbEntityUczestnik;
        }
    }
}
