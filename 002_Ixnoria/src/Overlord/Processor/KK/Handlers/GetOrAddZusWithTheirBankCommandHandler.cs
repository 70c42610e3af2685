/*
 * Finds or creates the stored person record that stands for a ZUS payee and turns it into
 * transfer-recipient details. One query looks for a person whose ZUS signature and permanent
 * address match the command. If that person, its additional-data row or its address row is not
 * found, InsertUczestnikZusCommandHandler creates all three inside the same open-transaction
 * context. The found or new person id is then combined with address and bank data taken straight
 * from the command, and the method returns a success result.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.Common.Converters;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    /// <summary>
    /// Names the three tables that the lookup query joins.
    /// </summary>
    [UsedTables(new[] { "dodatkowe dane osob", "adresy", "osoby" })]
    internal class GetOrAddZusWithTheirBankCommandHandler
        : KKCommandTaskHandlerBase<GetOrAddZusWithTheirBankCommand, IGetOrAddZusWithTheirBankCommandResult>, ILoggable
    {
        private readonly IClock _clock;
        // Supplies the insert step that runs when the lookup finds nothing; it gets this handler's
        // database context and the current time from _clock.
        private readonly InsertUczestnikZusCommandHandler _insertUczestnikZusCommandHandler;
        public GetOrAddZusWithTheirBankCommandHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory, IEntityUpdateManager entityUpdateManager, IKKHistoryService historyService, IClock clock, InsertUczestnikZusCommandHandler insertUczestnikZusCommandHandler)
            : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _clock = clock;
            _insertUczestnikZusCommandHandler = insertUczestnikZusCommandHandler;
        }

        public override async Task<FunctionResult<IGetOrAddZusWithTheirBankCommandResult>> ExecuteTaskAsync(GetOrAddZusWithTheirBankCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // Computed once so that the lookup and the returned recipient address use the same
            // merged house and flat value.
            var numerDomuIMieszkania = NrDomuLokaluConverter.ConvertIntoMergedValue(command.ZusInfo.NrDomu, command.ZusInfo.NrMieszkania);
            // Matching is exact equality on every column, so any difference in spacing or case in
            // the address or signature misses the row and leads to an insert.
            var qsqlzus = $@"select distinct
                                idosoby AS {nameof(Osoby.IdOsoby)},
                                fszkoleniewtoku AS {nameof(Osoby.FSzkolenieWToku)},
                                id_adres_staly AS {nameof(Osoby.IdAdresStaly)},
                                idadreskorespondencyjny AS {nameof(Osoby.IdAdresKorespondencyjny)},
                                id_dodatkowe_dane_osob AS {nameof(Osoby.IdDodatkoweDaneOsob)}
                                from osoby o
                                inner join adresy a on(a.id_adres = o.id_adres_staly)
                                inner join ""dodatkowe dane osob"" dd on(o.id_dodatkowe_dane_osob = dd.id_dodatkowe_dane_osob)
                                where 1=1 
                                and sygnaturazus=@SygnaturaZus
                                and miejscowosc = @Miejscowosc
                                and kod_pocztowy = @KodPocztowy
                                and ulica = @Ulica
                                and numer_budynku_lokalu = @NumerBudynkuLokalu";
            // The signature is built as "Nazwa1 Nazwa2 nip:Nip": for Nazwa1 "A", Nazwa2 "B" and
            // Nip "123" it becomes "A B nip:123". A null part interpolates as empty, giving "A
            // nip:123" with two spaces.
            var qsqlzusParameters = new
            {
                SygnaturaZus = $"{command.ZusInfo.Nazwa1} {command.ZusInfo.Nazwa2} nip:{command.ZusInfo.Nip}",
                Miejscowosc = command.ZusInfo.Miejscowosc,
                KodPocztowy = command.ZusInfo.KodPocztowy,
                Ulica = command.ZusInfo.Ulica,
                NumerBudynkuLokalu = numerDomuIMieszkania
            };


            // The using declaration disposes the scope when the method exits, including when an
            // exception is thrown.
            using var dbScopedOperationContextFactory = _dbOperationContextFactory.CreateScope();

            IDbOperationContext mainDbOperationContext = await dbScopedOperationContextFactory
                   .CreateContextWithOpenTransactionAsync(provider => provider.GetConnectionStringToMainDatabase());

            // The query has no ORDER BY, so when several people match, FirstOrDefault picks
            // whichever row comes first. The ?. also makes a null query result count as no match.
            Osoby? mapowanyOsoby = (await mainDbOperationContext.QueryAsync<Osoby>(qsqlzus, qsqlzusParameters))?.FirstOrDefault();
            // The detail rows are loaded only when a person was found, by the ids stored on that
            // person.
            DodatkoweDaneOsob? mapowaneDane = mapowanyOsoby is null ? null : await mainDbOperationContext.GetAsync<DodatkoweDaneOsob>(mapowanyOsoby.IdDodatkoweDaneOsob);
            Adresy? mapowanyAdres = mapowanyOsoby is null ? null : await mainDbOperationContext.GetAsync<Adresy>(mapowanyOsoby.IdAdresStaly);
            // If any one of the three is null, a whole new set is inserted and any partial match
            // is dropped, so from here on all three are non-null.
            if (mapowanyOsoby is null || mapowaneDane is null || mapowanyAdres is null)
                (mapowanyOsoby, mapowaneDane, mapowanyAdres) = await _insertUczestnikZusCommandHandler.InsertAsync(mainDbOperationContext, command.ZusInfo, _clock.Now);
            // The recipient and bank addresses come from the command, not from the stored rows.
            // The bank name joins its two parts with one space.
            OdbiorcaPrzelewuInfo odbiorcaPrzelewuInfo = new OdbiorcaPrzelewuInfo
            {
                Adres = new AdresInfo
                {
                    KodPocztowy = command.ZusInfo.KodPocztowy,
                    Miejscowosc = command.ZusInfo.Miejscowosc,
                    NumerBudynkuLokalu = numerDomuIMieszkania,
                    Ulica = command.ZusInfo.Ulica
                },
                IdKontaThirdParty = -1,
                IdUczestnikaOsobyThirdParty = mapowanyOsoby.IdOsoby,
                Nazwa1 = command.ZusInfo.Nazwa1,
                Nazwa2 = command.ZusInfo.Nazwa2,
                BankInfo = new BankInfo
                {
                    Adres = new AdresInfo
                    {
                        KodPocztowy = command.BankInfo.Kod_pocztowy,
                        Miejscowosc = command.BankInfo.Miejscowosc,
                        NumerBudynkuLokalu = NrDomuLokaluConverter.ConvertIntoMergedValue(command.BankInfo.NumerBudynku, command.BankInfo.NumerLokalu),
                        Ulica = command.BankInfo.Ulica,
                    },
                    NazwaBanku = command.BankInfo.NazwaBanku1 + ' ' + command.BankInfo.NazwaBanku2,
                    NumerRachunku = command.DocelowyNumerRachunku
                }
            };

            // This method has only a Success return, so failures reach the caller as exceptions
            // from the database calls.
            return FunctionResult<IGetOrAddZusWithTheirBankCommandResult>.Success(new GetOrAddZusWithTheirBankCommandResult
            {
                Result = EGetOrAddZusWithTheirBankCommandResult.Success,
                OdbiorcaPrzelewuInfo = odbiorcaPrzelewuInfo
            });
        }
    }
}
