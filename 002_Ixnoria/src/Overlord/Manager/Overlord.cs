using Ixnoria.Overlord.Core.CqrsCommands.Czynnosci;
using Ixnoria.Overlord.Core.CqrsCommands.Czynnosci.Commands;
using Ixnoria.Overlord.Core.CqrsCommands.Dluznicy.Commands;
using Ixnoria.Overlord.Core.CqrsCommands.Sprawy.Commands;
using Ixnoria.Overlord.Core.CqrsCommands.Sprawy.Queries;
using Ixnoria.Overlord.Core.CqrsCommands.Tytuly.Queries;
using Ixnoria.Overlord.Core.DataSets;
using Ixnoria.Overlord.Core.DataSets.Generic;
using Ixnoria.Overlord.Core.DataSets.Generic.Interfaces;
using Ixnoria.Overlord.Core.DataSets.POCOs;
using Ixnoria.Overlord.Core.Extensions;
using Ixnoria.Overlord.Core.POCOs;
using Ixnoria.Overlord.Core.POCOs.Abstractions;
using Ixnoria.Overlord.Core.POCOs.KRZ;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Core.Utils;
using Ixnoria.Overlord.LegacyOverlord;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheThreeOne;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.TheOverlord.Enums;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Abstractions.InsertDluznikCommand;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.Abstractions.Source.Kancelaria;
using Ixnoria.Overlord.AdditionalData;
using Ixnoria.Overlord.Core.CqrsCommands.AdnotacjeTytuly.Commands;
using Ixnoria.Overlord.Core.CqrsCommands.Ogniwo.Commands;
using Ixnoria.Overlord.Core.CqrsCommands.Ogniwo.Queries;
using Ixnoria.Overlord.Core.CqrsCommands.SkanyTytulow.Commands;
using Ixnoria.Overlord.Core.CqrsCommands.SkanyTytulow.Queries;
using Ixnoria.Overlord.Core.Source;
using Ixnoria.Utils;
using Ixnoria.Utils.Extensions;
using EnumsNET;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using static Ixnoria.Overlord.Core.CqrsCommands.Ogniwo.Commands.InsertToOgniwoCommand;
using ReplaceAdnotacjeItemFilePartDto = Ixnoria.Overlord.Core.CqrsCommands.AdnotacjeTytuly.Commands.ReplaceAdnotacjeCommand.ReplaceAdnotacjeItemFilePartDto;
using SkanTytuluTypeDto = Ixnoria.Overlord.Core.CqrsCommands.SkanyTytulow.Commands.ReplaceSkanyTytulowInSprawaCommand.SkanTytuluTypeDto;
#nullable enable

#pragma warning disable S1006
namespace Ixnoria.Overlord.Manager
{
    internal partial class Overlord : IOverlord, IOverlordAdnotacjeTytulyOperations, IOverlordCommonDownloadOperations, IOverlordCommonInsertOperations, IOverlordCzynnosciCommonOperations, IOverlordDluznicyOperations, IOverlordKrzOperations, IOverlordSprawaOperations, IOverlordZusOperations, IOverlordSprawyRepositories, IOverlordOgniwoOperations
    {
        private readonly IOverlordMediator _overlordMediator;
        private readonly ILegacyOverlordFacade _legacyOverlordFacade;
        private readonly IAdditionalDataManager _additionalDataManager;

        /// <summary>
        /// All work goes through the mediator. The legacy facade and the additional-data manager
        /// are stored but not used by the members in this file.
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
        /// to the mediator, and FunctionResult.CreateTask wraps the outcome. When
        /// throwIfNegativeResult is true, a negative result is raised as an exception instead of
        /// being returned, with the exact behaviour set by FunctionResult.
        /// </summary>
        public async Task<FunctionResult<ReplaceAdnotacjeResult>> ReplaceAdnotacjeCommandAsync(IEnumerable<IReplaceAdnotacjeItemDto> adnotacjeToInsert, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // The items are mapped lazily with Select, so the caller's sequence is enumerated only
            // when the command handler reads it, not here. A source that can be read only once, or
            // that changes before the handler runs, reaches the handler in that state.
            return await FunctionResult<ReplaceAdnotacjeResult>.CreateTask(
                _overlordMediator.Send(new ReplaceAdnotacjeCommand(adnotacjeToInsert.Select(x => new ReplaceAdnotacjeItemFilePartDto(x.AdnotacjaTytulu, x.ContentType, x.FileName, x.FileSizeInBytes, x.ContentAsByteArray)), idSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<IEnumerable<IGetSkanTytuluDto>>> GetAllSkanyTytulowInSprawaQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IEnumerable<IGetSkanTytuluDto>>.CreateTask(
                _overlordMediator.Send(new GetAllSkanyTytulowInSprawaQuery(idSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult> ReplaceSkanyTytulowInSprawaCommandAsync(int idSprawy, IEnumerable<IInsertSkanyTytuluDto> skanyToInsert, IEnumerable<IDeleteSkanTytuluPOCO> skanyToRemove, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // Inserts and removals for one case travel in one command. Whether both apply together
            // is up to the handler, but neither is sent separately from here. The scans to insert
            // are mapped lazily, as in ReplaceAdnotacjeCommandAsync.
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new ReplaceSkanyTytulowInSprawaCommand(idSprawy,
                    skanyToInsert.Select(x => new SkanTytuluTypeDto(x.Glowny, x.TypTytulu, x.FileName, x.ContentType, x.ContentAsByteArray)),
                    skanyToRemove),
                    cancellationToken), throwIfNegativeResult);
        }

        /// <summary>
        /// The titles are passed as the caller's sequence without copying. Deferred queries are
        /// evaluated only when the handler enumerates them.
        /// </summary>
        public async Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new EditTytulyWykonawczeCommand(modifiedTytulyToPersist), cancellationToken),
                throwIfNegativeResult);
        }

        /// <summary>
        /// The selectors name the title properties to persist. An empty selector list is still
        /// passed through, and its meaning is left to EditTytulyWykonawczeCommand.
        /// </summary>
        public async Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, IEnumerable<Expression<Func<ITytulWykonawczy, object?>>> modifiedPropertySelectors, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // Both sequences are copied with ToArray before the command is built, unlike the
            // overload without selectors. The command therefore holds a snapshot, and each
            // selector in that snapshot lines up with the titles at the moment of the call.
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new EditTytulyWykonawczeCommand(modifiedTytulyToPersist.ToArray(), modifiedPropertySelectors.ToArray()), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult> EditTytulWykonawczyCommandAsync(ITytulWykonawczy tytul, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new EditTytulyWykonawczeCommand(tytul), cancellationToken),
                throwIfNegativeResult);
        }

        /// <summary>
        /// Single-title form of the selector overload. The selectors are copied with ToArray here,
        /// and the title itself is passed as it stands.
        /// </summary>
        public async Task<FunctionResult> EditTytulWykonawczyCommandAsync(ITytulWykonawczy tytul, IEnumerable<Expression<Func<ITytulWykonawczy, object?>>> modifiedPropertySelectors, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new EditTytulyWykonawczeCommand(tytul, modifiedPropertySelectors.ToArray()), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult> InsertPismoCommandAsync(string nazwaCzynnosci, int idSprawy, string trescPismaRtf, DateTime dataCzynnosci, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new InsertPismoCommand(nazwaCzynnosci, idSprawy, trescPismaRtf, dataCzynnosci), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<Ezajecie>> InsertEzajecieCommandAsync(IInsertEzajecieInputDto input, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<Ezajecie>.CreateTask(
                _overlordMediator.Send(new InsertEzajecieCommand(input.Nazwa, input.Tresc, input.IdSprawy, input.UczestnikKod, input.TrybDodania, input.SygnaturaInfo), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<Ezajecie>> InsertNotyfikacjaToEzajecieCommandAsync(IInsertEzajecieNotyfikacjaInputDto notificationData, Guid pismoId, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            // A default Guid means no letter is identified, so the call is rejected with an
            // invalid-data result before any command is built. The mediator is never reached, and
            // throwIfNegativeResult is ignored on this path: the caller gets a failed result back
            // even when it asked for a throw.
            if (pismoId == default)
                return FunctionResult<Ezajecie>.CreateInvalidDataResult(nameof(pismoId), pismoId);

            return await FunctionResult<Ezajecie>.CreateTask(
                _overlordMediator.Send(new InsertNotyfikacjaToEzajecieCommand(notificationData.WydzialSadu, notificationData.SygnaturaDoreczenia, notificationData.DataDoreczenia, notificationData.DataZaplaty, notificationData.KodUczestnika, pismoId, idSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        /// <summary>
        /// dataCzynnosci is nullable here but required in InsertPismoCommandAsync. A null date is
        /// passed through to the command unchanged.
        /// </summary>
        public async Task<FunctionResult<Common.Shared.DataContainers.Czynnosc>> InsertCzynnoscDluznikaCommandAsync(int idSprawy, int idDluznika, ERodzajCzynnosci rodzajCzynnosci, DateTime? dataCzynnosci, string nazwaCzynnosci, string trescNotatki, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<Common.Shared.DataContainers.Czynnosc>.CreateTask(
                _overlordMediator.Send(new InsertCzynnoscDluznikaCommand(idSprawy, idDluznika, rodzajCzynnosci, dataCzynnosci, nazwaCzynnosci, trescNotatki), cancellationToken),
                throwIfNegativeResult);
        }

        /// <summary>
        /// The method name spells KopertoZwrotki, but the command it sends is
        /// UpdateDataPotwierdzeniaKopertaZwrotkaCommand.
        /// </summary>
        public async Task<FunctionResult> UpdateDataPotwierdzeniaKopertoZwrotkiCommandAsync(IEnumerable<IPocztaPolskaDataPotwierdzenia> dataPotwierdzenia, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new UpdateDataPotwierdzeniaKopertaZwrotkaCommand(dataPotwierdzenia), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<bool>> UpdateFlagaEsadCommandAsync(bool isEsad, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<bool>.CreateTask(
                _overlordMediator.Send(new UpdateFlagaEsadCommand(isEsad, idSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult> InsertTytulWykonawczyCommandAsync(DateTime dataTytulu, DateTime dataKlauzuli, string sygnaturaTytulu, string kodKlauzuli, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new InsertTytulWykonawczyCommand(dataTytulu, dataKlauzuli, sygnaturaTytulu, kodKlauzuli, idSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        /// <summary>
        /// idDluznika is optional. A scan stored without a debtor can be linked later through
        /// UpdateSkanZusAttachDluznikCommandAsync, using the ThirdPartyID this call returns.
        /// </summary>
        public async Task<FunctionResult<ThirdPartyID>> InsertSkanZusCommandAsync(string nazwaCzynnosci, int idSprawy, DateTime dataCzynnosci, byte[] skanContents, string skanFileName, int? idDluznika = null, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<ThirdPartyID>.CreateTask(
                _overlordMediator.Send(new InsertSkanZusCommand(nazwaCzynnosci, idSprawy, dataCzynnosci, skanContents, skanFileName, idDluznika), cancellationToken),
                throwIfNegativeResult);
        }

        /// <summary>
        /// All three identifiers are forwarded unchanged, including null or empty ones. How they
        /// are combined in the search is decided by the query handler.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IDluznikInfo>>> GetDluznicySprawyInfoByIdentifiersQueryAsync(string pesel, string nip, string regon, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IEnumerable<IDluznikInfo>>.CreateTask(
                _overlordMediator.Send(new GetDluznicySprawyInfoByIdentifiersQuery(pesel, nip, regon), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<IEnumerable<TinySprawa>>> GetSprawyBySygnaturaSprawyQueryAsync(Common.Shared.DataContainers.SygnaturaSprawy sygnaturaSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IEnumerable<TinySprawa>>.CreateTask(
                _overlordMediator.Send(new GetSprawyBySygnaturaSprawyQuery(sygnaturaSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<IEnumerable<IDluznikInfoSimple>>> GetDluznicyBySygnaturaSprawyQueryAsync(Common.Shared.DataContainers.SygnaturaSprawy sygnaturaSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IEnumerable<IDluznikInfoSimple>>.CreateTask(
                _overlordMediator.Send(new GetDluznicyBySygnaturaSprawyQuery(sygnaturaSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        /// <summary>
        /// Links an already stored ZUS scan to a debtor. The scan is identified by the ThirdPartyID
        /// that InsertSkanZusCommandAsync returned.
        /// </summary>
        public async Task<FunctionResult<bool>> UpdateSkanZusAttachDluznikCommandAsync(ThirdPartyID skanZusThirdPartyIdentifier, int idDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<bool>.CreateTask(
                _overlordMediator.Send(new UpdateSkanZusAttachDluznikCommand(skanZusThirdPartyIdentifier, idDluznika), cancellationToken), throwIfNegativeResult);
        }

        public async Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> GetDluznicyByIdSprawyQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>.CreateTask(
                _overlordMediator.Send(new GetDluznicyByIdSprawyQuery(idSprawy), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetSprawyCzynneAndZawieszoneQueryAsync(DateTime dataWplywu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IEnumerable<ISimpleSprawa>>.CreateTask(
                _overlordMediator.Send(new GetSprawyCzynneAndZawieszoneQuery(dataWplywu), cancellationToken), throwIfNegativeResult);
        }

        /// <summary>
        /// The method name says ByDate, but the command it sends is GetDluznicyForKRZByDataQuery.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> GetDluznicyForKRZByDateQueryAsync(DateTime dataWplywu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>.CreateTask(
                _overlordMediator.Send(new GetDluznicyForKRZByDataQuery(dataWplywu), cancellationToken), throwIfNegativeResult);
        }

        public async Task<FunctionResult<ISimpleSprawa>> GetSimpleSprawaByIdQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<ISimpleSprawa>.CreateTask(
                _overlordMediator.Send(new GetSimpleSprawaByIdQuery(idSprawy), cancellationToken), throwIfNegativeResult);
        }

        /// <summary>
        /// idCzynnosci is a ThirdPartyID rather than an int case id, matching the identifier
        /// InsertSkanZusCommandAsync returns. oplataZaPrzelew is nullable and is forwarded as
        /// given.
        /// </summary>
        public async Task<FunctionResult<IInsertPrzelewZusCommandResult>> InsertPrzelewZusCommandAsync(ThirdPartyID idCzynnosci, DateTime dataKsiegowania, decimal kwotaPrzelewu, decimal? oplataZaPrzelew, string numerRachunkuZus, string sygnaturaZus, IDluznikInfoBasic dluznikInfo, INadawcaPrzelewuInfo nadawcaPrzelewuInfo, IOdbiorcaPrzelewuInfo odbiorcaPrzelewuInfo, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IInsertPrzelewZusCommandResult>.CreateTask(
                _overlordMediator.Send(new InsertPrzelewZusCommand(idCzynnosci, dataKsiegowania, kwotaPrzelewu, oplataZaPrzelew, numerRachunkuZus, sygnaturaZus, dluznikInfo, nadawcaPrzelewuInfo, odbiorcaPrzelewuInfo), cancellationToken), throwIfNegativeResult);
        }

        /// <summary>
        /// The query takes no arguments. Whichever record it returns is decided entirely by the
        /// handler.
        /// </summary>
        public async Task<FunctionResult<IKomornik>> GetKomornikInfoQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IKomornik>.CreateTask(
                _overlordMediator.Send(new GetKomornikInfoQuery(), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult<IUczestnik>> GetUczestnikZusByKodUrzeduQueryAsync(int kodUrzedu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult<IUczestnik>.CreateTask(
                _overlordMediator.Send(new GetUczestnikZusByKodUrzeduQuery(kodUrzedu), cancellationToken),
                throwIfNegativeResult);
        }

        public async Task<FunctionResult> InsertUczestnikZusCommandAsync(IZusUczestnik zus, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
        {
            return await FunctionResult.CreateTask(
                _overlordMediator.Send(new InsertUczestnikZusCommand(zus), cancellationToken),
                throwIfNegativeResult);
        }
    }
}
#pragma warning restore S1006
