/*
 * Gathers case, debtor, scan, ZUS, bank and smart-case operations into one class that implements
 * the operation interfaces in its declaration. Most members build a command or query object from
 * their arguments and await the mediator's ExecuteTaskAsync with the caller's cancellation token.
 * They then pass the outcome through GetPositiveResultOrThrow. The two fee methods call the
 * additional data manager instead. The GetSprawyRepositories methods load cases through the legacy
 * facade and then run PostProcessOverlordSprawy, which reads fixed and proportional fees for each
 * case through those fee methods. The state here is the three readonly collaborators set in the
 * constructor, so none of these members needs another to be called first.
 */
using IDluznikInfo = Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfo;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.LegacyOverlord;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.AdditionalData;
using Ixnoria.Utils;
using EnumsNET;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Tasks;
#nullable enable

#pragma warning disable S1006
namespace Ixnoria.Overlord.Manager
{
    internal partial class Overlord : IOverlord, IOverlordAdnotacjeTytulyOperations, IOverlordCommonDownloadOperations, IOverlordCommonInsertOperations, IOverlordCzynnosciCommonOperations, IOverlordDluznicyOperations, IOverlordKrzOperations, IOverlordSprawaOperations, IOverlordZusOperations, IOverlordSprawyRepositories, IOverlordOgniwoOperations
    {
        /// <summary>
        /// Dispatcher for every command and query object built below; each mediator call passes the
        /// caller's cancellation token through unchanged.
        /// </summary>
        private readonly IOverlordMediator _overlordMediator;
        /// <summary>
        /// Builds the case repositories for the GetSprawyRepositories methods and answers the
        /// participant lookup by identification; neither path takes a cancellation token.
        /// </summary>
        private readonly ILegacyOverlordFacade _legacyOverlordFacade;
        /// <summary>
        /// Source of the OplatyStosunkowe and StaleOplatyEgzekucyjne results, reached directly by
        /// the two fee methods and through them by PostProcessOverlordSprawy.
        /// </summary>
        private readonly IAdditionalDataManager _additionalDataManager;

        /// <summary>
        /// Stores the three collaborators as given, without checks; because the fields are
        /// readonly, they stay the same for the lifetime of the object.
        /// </summary>
        public Overlord(
            IOverlordMediator overlordMediator,
            ILegacyOverlordFacade legacyOverlordFacade,
            IAdditionalDataManager additionalDataManager)
        {
            _overlordMediator = overlordMediator;
            _legacyOverlordFacade = legacyOverlordFacade;
            _additionalDataManager = additionalDataManager;
        }

        /// <summary>
        /// Every public member follows one pattern. A request is built from the arguments and sent
        /// to the mediator, and GetPositiveResultOrThrow takes the outcome. When
        /// throwIfNegativeResult is true, a negative result is raised as an exception instead of
        /// being returned, with the exact behaviour set by FunctionResult.
        /// </summary>
        public async Task<FunctionResult<ReplaceAdnotacjeResult>> ReplaceAdnotacjeCommandAsync(IEnumerable<IReplaceAdnotacjeItemDto> adnotacjeToInsert, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // The sequence goes into the command as given, without being enumerated here, so a
            // lazy source is first read wherever the handler reads it, and any exception it throws
            // comes from there.
            return (await _overlordMediator.ExecuteTaskAsync<ReplaceAdnotacjeCommand, ReplaceAdnotacjeResult>(
                new ReplaceAdnotacjeCommand(adnotacjeToInsert, idSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Takes only the case id; the handler's sequence of IGetSkanTytuluDto is returned inside
        /// the FunctionResult with no filtering or reshaping here.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IGetSkanTytuluDto>>> GetAllSkanyTytulowInSprawaQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetAllSkanyTytulowInSprawaQuery, IEnumerable<IGetSkanTytuluDto>>(
                new GetAllSkanyTytulowInSprawaQuery(idSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Both sequences are put into the command unenumerated. An empty skanyToRemove still sends
        /// the command, so an insert-only change uses this same path. Void as the result type lets
        /// the generic mediator call serve a command with no payload, while the method returns the
        /// non-generic FunctionResult.
        /// </summary>
        public async Task<FunctionResult> ReplaceSkanyTytulowInSprawaCommandAsync(int idSprawy, IEnumerable<IInsertSkanyTytuluDto> skanyToInsert, IEnumerable<IDeleteSkanTytuluPOCO> skanyToRemove, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // Inserts and removals for one case travel in one command. Whether both apply together
            // is up to the handler, but neither is sent separately from here.
            return (await _overlordMediator.ExecuteTaskAsync<ReplaceSkanyTytulowInSprawaCommand, Void>(
                new ReplaceSkanyTytulowInSprawaCommand(idSprawy, skanyToInsert, skanyToRemove),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Four overloads send EditTytulyWykonawczeCommand: for a sequence or a single title, each
        /// with or without property selectors. This one passes the sequence as given and sends no
        /// selectors.
        /// </summary>
        public async Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<EditTytulyWykonawczeCommand, Void>(
                new EditTytulyWykonawczeCommand(modifiedTytulyToPersist),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Both sequences are copied with ToArray before the command is built, so a deferred source
        /// is enumerated once, here. Any exception it throws is raised from this call before the
        /// mediator is reached. The selectors are expressions that pick properties of
        /// ITytulWykonawczy.
        /// </summary>
        public async Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, IEnumerable<Expression<Func<ITytulWykonawczy, object?>>> modifiedPropertySelectors, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<EditTytulyWykonawczeCommand, Void>(
                new EditTytulyWykonawczeCommand(modifiedTytulyToPersist.ToArray(), modifiedPropertySelectors.ToArray()),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Wraps the single title in a one-element array, so one title and, say, a batch of five
        /// travel through the same command and handler.
        /// </summary>
        public async Task<FunctionResult> EditTytulWykonawczyCommandAsync(ITytulWykonawczy tytul, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<EditTytulyWykonawczeCommand, Void>(
                new EditTytulyWykonawczeCommand(new[] { tytul }),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Same single-title wrapping, while the selectors are materialized with ToArray as in the
        /// sequence overload; an empty selector sequence becomes an empty array, not null.
        /// </summary>
        public async Task<FunctionResult> EditTytulWykonawczyCommandAsync(ITytulWykonawczy tytul, IEnumerable<Expression<Func<ITytulWykonawczy, object?>>> modifiedPropertySelectors, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<EditTytulyWykonawczeCommand, Void>(
                new EditTytulyWykonawczeCommand(new[] { tytul }, modifiedPropertySelectors.ToArray()),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// The letter content, name and date go into the command unchanged; nothing about
        /// trescPismaRtf is checked or converted before dispatch.
        /// </summary>
        public async Task<FunctionResult> InsertPismoCommandAsync(string nazwaCzynnosci, int idSprawy, string trescPismaRtf, DateTime dataCzynnosci, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<InsertPismoCommand, Void>(
                new InsertPismoCommand(nazwaCzynnosci, idSprawy, trescPismaRtf, dataCzynnosci),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// The input DTO is wrapped unchanged; on a positive outcome the Ezajecie built by the
        /// handler comes back as the payload.
        /// </summary>
        public async Task<FunctionResult<Ezajecie>> InsertEzajecieCommandAsync(IInsertEzajecieInputDto input, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<InsertEzajecieCommand, Ezajecie>(
                new InsertEzajecieCommand(input),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Unlike the other mediator-based members, this one checks an argument itself before
        /// dispatching.
        /// </summary>
        public async Task<FunctionResult<Ezajecie>> InsertNotyfikacjaToEzajecieCommandAsync(IInsertEzajecieNotyfikacjaInputDto notificationData, Guid pismoId, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // A pismoId equal to Guid.Empty is rejected here without reaching the mediator. This
            // early Failure is returned directly rather than through GetPositiveResultOrThrow, so
            // the throwIfNegativeResult flag does not apply to it.
            if (pismoId == default)
                return FunctionResult<Ezajecie>.Failure($"Invalid {nameof(pismoId)}: {pismoId}");

            // Only a non-empty pismoId reaches this call; notificationData and idSprawy are
            // forwarded without checks.
            return (await _overlordMediator.ExecuteTaskAsync<InsertNotyfikacjaToEzajecieCommand, Ezajecie>(
                new InsertNotyfikacjaToEzajecieCommand(notificationData, pismoId, idSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// dataCzynnosci is nullable and forwarded as is, so a null date reaches the handler as
        /// null; nazwaCzynnosci and trescNotatki are not checked for empty text.
        /// </summary>
        public async Task<FunctionResult<Common.Shared.DataContainers.Czynnosc>> InsertCzynnoscDluznikaCommandAsync(int idSprawy, int idDluznika, ERodzajCzynnosci rodzajCzynnosci, DateTime? dataCzynnosci, string nazwaCzynnosci, string trescNotatki, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<InsertCzynnoscDluznikaCommand, Common.Shared.DataContainers.Czynnosc>(
                new InsertCzynnoscDluznikaCommand(idSprawy, idDluznika, rodzajCzynnosci, dataCzynnosci, nazwaCzynnosci, trescNotatki),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Sends UpdateDataPotwierdzeniaKopertoZwrotkiCommand.
        /// </summary>
        public async Task<FunctionResult> UpdateDataPotwierdzeniaKopertoZwrotkiCommandAsync(IEnumerable<IPocztaPolskaDataPotwierdzenia> dataPotwierdzenia, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // The whole sequence of confirmation dates travels in one command, so a batch costs a
            // single mediator call rather than one call per item.
            return (await _overlordMediator.ExecuteTaskAsync<UpdateDataPotwierdzeniaKopertoZwrotkiCommand, Void>(
                new UpdateDataPotwierdzeniaKopertoZwrotkiCommand(dataPotwierdzenia),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// The bool payload is the handler's answer and is returned as is; this method makes no
        /// link between isEsad and that value.
        /// </summary>
        public async Task<FunctionResult<bool>> UpdateFlagaEsadCommandAsync(bool isEsad, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<UpdateFlagaEsadCommand, bool>(
                new UpdateFlagaEsadCommand(isEsad, idSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Both dates and both strings go into the command unchecked; an empty sygnaturaTytulu or
        /// kodKlauzuli is not rejected before dispatch.
        /// </summary>
        public async Task<FunctionResult> InsertTytulWykonawczyCommandAsync(DateTime dataTytulu, DateTime dataKlauzuli, string sygnaturaTytulu, string kodKlauzuli, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<InsertTytulWykonawczyCommand, Void>(
                new InsertTytulWykonawczyCommand(dataTytulu, dataKlauzuli, sygnaturaTytulu, kodKlauzuli, idSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// idDluznika defaults to null, so a scan can be inserted without a debtor.
        /// UpdateSkanZusAttachDluznikCommandAsync takes a ThirdPartyID of the same type as the one
        /// returned here, together with an idDluznika.
        /// </summary>
        public async Task<FunctionResult<ThirdPartyID>> InsertSkanZusCommandAsync(string nazwaCzynnosci, int idSprawy, DateTime dataCzynnosci, byte[] skanContents, string skanFileName, int? idDluznika = null, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<InsertSkanZusCommand, ThirdPartyID>(
                new InsertSkanZusCommand(nazwaCzynnosci, idSprawy, dataCzynnosci, skanContents, skanFileName, idDluznika),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// All three identifiers are non-nullable strings under the enabled nullable annotations,
        /// unlike GetUczestnicyIdsByIdentifiersQueryAsync, where each one is optional. How an empty
        /// value is matched is up to the handler.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IDluznikInfo>>> GetDluznicySprawyInfoByIdentifiersQueryAsync(string pesel, string nip, string regon, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetDluznicySprawyInfoByIdentifiersQuery, IEnumerable<IDluznikInfo>>(
                new GetDluznicySprawyInfoByIdentifiersQuery(pesel, nip, regon),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// The payload is a sequence, so one signature can yield several TinySprawa items;
        /// GetSmartCaseBySignatureQueryAsync, by contrast, yields a single ISmartCase.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<TinySprawa>>> GetSprawyBySygnaturaSprawyQueryAsync(Common.Shared.DataContainers.SygnaturaSprawy sygnaturaSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetSprawyBySygnaturaSprawyQuery, IEnumerable<TinySprawa>>(
                new GetSprawyBySygnaturaSprawyQuery(sygnaturaSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Same signature input as the previous query, but the payload is a sequence of debtor
        /// summaries of type IDluznikInfoSimple instead of cases.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IDluznikInfoSimple>>> GetDluznicyBySygnaturaSprawyQueryAsync(Common.Shared.DataContainers.SygnaturaSprawy sygnaturaSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetDluznicyBySygnaturaSprawyQuery, IEnumerable<IDluznikInfoSimple>>(
                new GetDluznicyBySygnaturaSprawyQuery(sygnaturaSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// The bool payload is returned as is; this method does not turn a false value into a
        /// failure.
        /// </summary>
        public async Task<FunctionResult<bool>> UpdateSkanZusAttachDluznikCommandAsync(ThirdPartyID skanZusThirdPartyIdentifier, int idDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<UpdateSkanZusAttachDluznikCommand, bool>(
                new UpdateSkanZusAttachDluznikCommand(skanZusThirdPartyIdentifier, idDluznika),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Yields IDluznikInfoKRZExtend, the same type that GetDluznicyForKRZByDateQueryAsync
        /// returns. This query selects by case id and that one by date, so their results can be
        /// handled alike.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> GetDluznicyByIdSprawyQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetDluznicyByIdSprawyQuery, IEnumerable<IDluznikInfoKRZExtend>>(
                new GetDluznicyByIdSprawyQuery(idSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// dataWplywu is the only value sent; which cases match is decided entirely by the handler
        /// of GetSprawyCzynneAndZawieszoneQuery.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetSprawyCzynneAndZawieszoneQueryAsync(DateTime dataWplywu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetSprawyCzynneAndZawieszoneQuery, IEnumerable<ISimpleSprawa>>(
                new GetSprawyCzynneAndZawieszoneQuery(dataWplywu),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Sends GetDluznicyForKRZByDateQuery.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> GetDluznicyForKRZByDateQueryAsync(DateTime dataWplywu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // Takes the same single dataWplywu input as GetSprawyCzynneAndZawieszoneQueryAsync,
            // but returns debtors rather than cases.
            return (await _overlordMediator.ExecuteTaskAsync<GetDluznicyForKRZByDateQuery, IEnumerable<IDluznikInfoKRZExtend>>(
                new GetDluznicyForKRZByDateQuery(dataWplywu),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Single-case lookup: on a positive outcome the payload is one ISimpleSprawa, not a
        /// sequence.
        /// </summary>
        public async Task<FunctionResult<ISimpleSprawa>> GetSimpleSprawaByIdQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetSimpleSprawaByIdQuery, ISimpleSprawa>(
                new GetSimpleSprawaByIdQuery(idSprawy),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// The nine data arguments go into the command in parameter order. oplataZaPrzelew is a
        /// nullable decimal and is forwarded without defaulting to zero, and kwotaPrzelewu is not
        /// checked for sign.
        /// </summary>
        public async Task<FunctionResult<IInsertPrzelewZusCommandResult>> InsertPrzelewZusCommandAsync(ThirdPartyID idCzynnosci, DateTime dataKsiegowania, decimal kwotaPrzelewu, decimal? oplataZaPrzelew, string numerRachunkuZus, string sygnaturaZus, IDluznikInfoBasic dluznikInfo, INadawcaPrzelewuInfo nadawcaPrzelewuInfo, IOdbiorcaPrzelewuInfo odbiorcaPrzelewuInfo, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<InsertPrzelewZusCommand, IInsertPrzelewZusCommandResult>(
                new InsertPrzelewZusCommand(idCzynnosci, dataKsiegowania, kwotaPrzelewu, oplataZaPrzelew, numerRachunkuZus, sygnaturaZus, dluznikInfo, nadawcaPrzelewuInfo, odbiorcaPrzelewuInfo),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Takes no input and builds a fresh, empty GetKomornikInfoQuery on every call, so nothing
        /// is cached here between calls.
        /// </summary>
        public async Task<FunctionResult<IKomornik>> GetKomornikInfoQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetKomornikInfoQuery, IKomornik>(
                new GetKomornikInfoQuery(),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        public async Task<FunctionResult<IUczestnik>> GetUczestnikZusByKodUrzeduQueryAsync(int kodUrzedu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<GetUczestnikZusByKodUrzeduQuery, IUczestnik>(
                new GetUczestnikZusByKodUrzeduQuery(kodUrzedu),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Returns the non-generic FunctionResult, so no payload comes back; InsertBankCommandAsync
        /// and GetOrAddZusWithTheirBankCommandAsync return payloads instead.
        /// </summary>
        public async Task<FunctionResult> InsertUczestnikZusCommandAsync(IZusUczestnik zus, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return (await _overlordMediator.ExecuteTaskAsync<InsertUczestnikZusCommand, Void>(
                new InsertUczestnikZusCommand(zus),
                cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// The members from here on are expression-bodied, with the same chain of request, mediator
        /// call and GetPositiveResultOrThrow as the block-bodied members above.
        /// </summary>
        public async Task<FunctionResult<IBank>> GetBankByNumerRachunkuQueryAsync(string numerRachunku, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetBankByNumerRachunkuQuery, IBank>(new GetBankByNumerRachunkuQuery(numerRachunku), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Returns a ThirdPartyID as payload, the same identifier type used by
        /// InsertSkanZusCommandAsync.
        /// </summary>
        public async Task<FunctionResult<ThirdPartyID>> InsertBankCommandAsync(IBankExtended bankData, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<InsertBankCommand, ThirdPartyID>(new InsertBankCommand(bankData), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Takes no input and builds a fresh GetThirdPartyTypeQuery on each call; the EMelnotor
        /// value comes entirely from the handler.
        /// </summary>
        public async Task<FunctionResult<EMelnotor>> GetThirdPartyTypeQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetThirdPartyTypeQuery, EMelnotor>(new GetThirdPartyTypeQuery(), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Participant data, bank data and docelowyNumerRachunku travel in one command, so the
        /// get-or-add is a single mediator call rather than separate get and insert calls made from
        /// here.
        /// </summary>
        public async Task<FunctionResult<IGetOrAddZusWithTheirBankCommandResult>> GetOrAddZusWithTheirBankCommandAsync(IZusUczestnik zusInfo, IBankExtended bankInfo, string docelowyNumerRachunku, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetOrAddZusWithTheirBankCommand, IGetOrAddZusWithTheirBankCommandResult>(
                    new GetOrAddZusWithTheirBankCommand(zusInfo, bankInfo, docelowyNumerRachunku), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// No filter is sent, and the returned sequence is neither paged nor limited here.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetAllSimpleSprawyQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetAllSimpleSprawyQuery, IEnumerable<ISimpleSprawa>>(new GetAllSimpleSprawyQuery(), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        public async Task<FunctionResult<IEnumerable<ISmartCase>>> GetSmartCasesByParticipantIdQueryAsync(int id, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetSmartCasesByParticipantIdQuery, IEnumerable<ISmartCase>>(new GetSmartCasesByParticipantIdQuery(id), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        public async Task<FunctionResult<ISmartCase>> GetSmartCaseBySignatureQueryAsync(Common.Shared.DataContainers.SygnaturaSprawy signature, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetSmartCaseBySignatureQuery, ISmartCase>(new GetSmartCaseBySignatureQuery(signature), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Every identifier is optional; how nulls are treated is up to the query handler.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<int>>> GetUczestnicyIdsByIdentifiersQueryAsync(string? fullName = null, string? identificator = null, string? phoneNumber = null, string? email = null, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetUczestnicyIdsByIdentifiersQuery, IEnumerable<int>>(
                    new GetUczestnicyIdsByIdentifiersQuery(fullName, identificator, phoneNumber, email), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Both sequences are handed over unenumerated, together with the case and debtor ids;
        /// numeryRachunku is a plain string sequence with no format check here.
        /// </summary>
        public async Task<FunctionResult<ICompleteTrzeciodluznicyResult>> CompleteTrzeciodluznicyCommandAsync(IEnumerable<ITrzeciodluznikInput> trzeciodluznicy, IEnumerable<string> numeryRachunku, int idSprawy, int idDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<CompleteTrzeciodluznicyCommand, ICompleteTrzeciodluznicyResult>(
                    new CompleteTrzeciodluznicyCommand(trzeciodluznicy, numeryRachunku, idSprawy, idDluznika), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// kwotaWplaty is forwarded as given, with no check for zero or a negative amount before
        /// dispatch.
        /// </summary>
        public async Task<FunctionResult<IInsertWplataDluznikaCommandResult>> InsertWplataDluznikaCommandAsync(DateTime dataKsiegowania, decimal kwotaWplaty, int idDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<InsertWplataDluznikaCommand, IInsertWplataDluznikaCommandResult>(
                    new InsertWplataDluznikaCommand(dataKsiegowania, kwotaWplaty, idDluznika), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        public async Task<FunctionResult<IEnumerable<IBank>>> GetAllBankiQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetAllBankiQuery, IEnumerable<IBank>>(new GetAllBankiQuery(), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// The handler also sets the date of death in every case of the debtor when asked to.
        /// </summary>
        public async Task<FunctionResult> UpdateDluznikInfoCommandAsync(DateTime dataZgonu, int idDluznika, bool updateDataZgonuInAllSprawyDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<UpdateDluznikInfoCommand, Void>(
                    new UpdateDluznikInfoCommand(dataZgonu, idDluznika, updateDataZgonuInAllSprawyDluznika), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// The case ids are passed without materialization, unlike the selector overloads of
        /// EditTytulyWykonawczeCommandAsync, which copy their inputs with ToArray.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<int>>> GetRachunkiNotToBeTakenQueryAsync(IEnumerable<int> idSpraw, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
            => (await _overlordMediator.ExecuteTaskAsync<GetRachunkiNotToBeTakenQuery, IEnumerable<int>>(new GetRachunkiNotToBeTakenQuery(idSpraw), cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Bypasses the mediator and takes no cancellation token; a null calculationDate is passed
        /// on as null. The parameter is spelled throwIFNegativeResult, and callers using named
        /// arguments must match that spelling.
        /// </summary>
        public async Task<FunctionResult<IOplatyStosunkowe>> GetOplatyStosunkoweAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null, bool throwIFNegativeResult = true)
            => (await _additionalDataManager.GetOplatyStosunkoweAsync(sprawa, calculationDate)).GetPositiveResultOrThrow(throwIFNegativeResult);

        /// <summary>
        /// PostProcessOverlordSprawy calls this with the throw flag false, so the caller rather
        /// than GetPositiveResultOrThrow decides what a failure does.
        /// </summary>
        public async Task<FunctionResult<IStaleOplatyEgzekucyjne>> GetOplatyEgzekucyjneStaleAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null, bool throwIFNegativeResult = true)
            => (await _additionalDataManager.GetStaleOplatyEgzekucyjneAsync(sprawa, calculationDate)).GetPositiveResultOrThrow(throwIFNegativeResult);

        // The case repositories are built by the legacy facade; the fees are read afterwards, on request.
        public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithAllDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool includePismaContent = false, bool includeSkanyContent = default, bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController? progressController = null)
            => await PostProcessOverlordSprawy(
                await _legacyOverlordFacade.GetSprawyRepositoriesWithAllDataAsync(sprawyIdentifiersBatch, dataPracy, includePismaContent, includeSkanyContent, detailedLogInMoneyFlow, progressController),
                includeOplatyStale, includeOplatyStosunkowe, throwIfNegativeResult, dataPracy);

        /// <summary>
        /// Same flow as the full-data variant, but the facade is asked only for basic participant
        /// data; this variant has no content or money-flow flags to forward.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController? progressController = null)
            => await PostProcessOverlordSprawy(
                await _legacyOverlordFacade.GetSprawyRepositoriesWithBasicUczestnicyDataAsync(sprawyIdentifiersBatch, dataPracy, progressController),
                includeOplatyStale, includeOplatyStosunkowe, throwIfNegativeResult, dataPracy);

        /// <summary>
        /// Adds bank account and money-flow data. detailedLogInMoneyFlow goes to the facade, while
        /// the fee flags and dataPracy go to PostProcessOverlordSprawy as in the other variants.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController? progressController = null)
            => await PostProcessOverlordSprawy(
                await _legacyOverlordFacade.GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync(sprawyIdentifiersBatch, dataPracy, detailedLogInMoneyFlow, progressController),
                includeOplatyStale, includeOplatyStosunkowe, throwIfNegativeResult, dataPracy);

        /// <summary>
        /// Apart from the facade method it calls, this variant's parameters and post-processing
        /// match the previous one.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithFullMoneyFlowDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController? progressController = null)
            => await PostProcessOverlordSprawy(
                await _legacyOverlordFacade.GetSprawyRepositoriesWithFullMoneyFlowDataAsync(sprawyIdentifiersBatch, dataPracy, detailedLogInMoneyFlow, progressController),
                includeOplatyStale, includeOplatyStosunkowe, throwIfNegativeResult, dataPracy);

        /// <summary>
        /// Goes straight to the legacy facade and skips PostProcessOverlordSprawy, so no fees are
        /// read for the returned binding.
        /// </summary>
        public async Task<FunctionResult<IUczestnikSprawyBindingSingle>> GetSprawyWierzycielByIdentyficationAsync(IPersonalIdentification personalIdentification, bool throwIfNegativeResult = true)
            => (await _legacyOverlordFacade.GetSprawyUczestnikaByIdentyficationAsync(personalIdentification)).GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Fixed fees are read only on request and a failure stops the batch; a failure of the
        /// proportional fees does not.
        /// </summary>
        private async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> PostProcessOverlordSprawy(FunctionResult<IEnumerable<IOverlordSprawa>> sprawy, bool includeOplatyStale, bool includeOplatyStosunkowe, bool throwIfNegativeResult, DateTime? dataPracy)
        {
            // A failed load goes to GetPositiveResultOrThrow before any fee is read, so the loop
            // never runs on missing Data; with throwIfNegativeResult false, the failed result is
            // returned.
            if (sprawy.HasFailed)
                return sprawy.GetPositiveResultOrThrow(throwIfNegativeResult);

            // Cases are handled one at a time, and each fee call is awaited before the next
            // starts. For 10 cases with both flags set, that makes 20 sequential calls to the
            // additional data manager; with both flags false, the loop makes none.
            foreach (var sprawa in sprawy.Data)
            {
                // The fee call only runs when includeOplatyStale is true, and it is made with its
                // own throw flag off so the result can be inspected. A failure throws a plain
                // Exception naming the case signature, whatever throwIfNegativeResult says. In a
                // batch of three where the second case fails, the first is already done and the
                // third is never reached.
                if (includeOplatyStale && (await GetOplatyEgzekucyjneStaleAsync(sprawa, dataPracy, false)).HasFailed)
                    throw new Exception($"Problem w trakcie pobierania opłat stałych dla sprawy o sygnaturze `{sprawa.Sygnatura}`");

                // The result of this call is discarded, so a negative outcome here does not stop
                // the loop, which goes on to the next case.
                if (includeOplatyStosunkowe)
                    await GetOplatyStosunkoweAsync(sprawa, dataPracy, false);
            }

            // Returns the same FunctionResult received from the facade; the fee results are not
            // collected into it here.
            return sprawy;
        }
    }
}
#pragma warning restore S1006
