/*
 * Sends participant lookups and several inserts on to a mediator, one call per method. Each method
 * builds a query or command record from its arguments and awaits
 * _overlordMediator.ExecuteTaskAsync with the caller's token. It then passes the outcome through
 * GetPositiveResultOrThrow together with the caller's throwIfNegativeResult flag. The lookup by
 * personal identification differs: it goes to the legacy facade and takes no token. The class is
 * partial, so its other files add operations of the same shape and use the two fields set here.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager;
internal partial class Overlord(
	ILegacyOverlordFacade legacyOverlordFacade,
	IOverlordMediator overlordMediator
	) : IOverlord,
	IOverlordAdnotacjeTytulyOperations,
	IOverlordCommonDownloadOperations,
	IOverlordCommonInsertOperations,
	IOverlordCzynnosciCommonOperations,
	IOverlordDluznicyOperations,
	IOverlordKrzOperations,
	IOverlordSprawaOperations,
	IOverlordZusOperations,
	IOverlordSprawyRepositories,
	IOverlordOgniwoOperations
{
	/// <summary>
	/// Primary-constructor arguments are kept in readonly fields so every partial part of the class
	/// reaches the same facade and mediator.
	/// </summary>
	private readonly ILegacyOverlordFacade _legacyOverlordFacade = legacyOverlordFacade;
	private readonly IOverlordMediator _overlordMediator = overlordMediator;

	/// <summary>
	/// Sends a query with no arguments; the answer comes back as an EMelnotor value.
	/// </summary>
	public async Task<FunctionResult<EMelnotor>> GetThirdPartyTypeAsync(CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<GetThirdPartyTypeQuery, EMelnotor>(
			new GetThirdPartyTypeQuery(),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Looks up a single participant by the integer office code.
	/// </summary>
	public async Task<FunctionResult<IUczestnik>> GetUczestnikZusByKodUrzeduAsync(int kodUrzedu, CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<GetUczestnikZusByKodUrzeduQuery, IUczestnik>(
			new GetUczestnikZusByKodUrzeduQuery(kodUrzedu),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Uses the legacy facade rather than the mediator, so no cancellation token reaches this
	/// lookup and it cannot be cancelled from here.
	/// </summary>
	public async Task<FunctionResult<IUczestnikSprawyBindingSingle>> GetSprawyUczestnikaByIdentyficationAsync(
		IPersonalIdentification personalIdentification,
		bool throwIfNegativeResult = true
		)
		=> (await _legacyOverlordFacade.GetSprawyUczestnikaByIdentyficationAsync(personalIdentification)).GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Any of the four search criteria may be null; they go into the query unchanged, and the
	/// matching participant ids come back as a sequence.
	/// </summary>
	public async Task<FunctionResult<IEnumerable<int>>> GetIdsUczestnikowByIndentifiersAsync(
		string? fullName,
		string? identificator,
		string? phoneNumber,
		string? email,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<GetUczestnicyIdsByIdentifiersQuery, IEnumerable<int>>(
			new GetUczestnicyIdsByIdentifiersQuery(
				fullName,
				identificator,
				phoneNumber,
				email),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Returns the identifier of the inserted bank, wrapped in ThirdPartyID.
	/// </summary>
	public async Task<FunctionResult<ThirdPartyID>> InsertBankAsync(Abstractions.BankData.IBankExtended bankData, CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertBankCommand, ThirdPartyID>(
			new InsertBankCommand(bankData),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// The command returns an Ezajecie container.
	/// </summary>
	public async Task<FunctionResult<Ixnoria.Common.Shared.DataContainers.Ezajecie>> InsertEzajecieAsync(IInsertEzajecieInputDto input, CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertEzajecieCommand, Ixnoria.Common.Shared.DataContainers.Ezajecie>(
			new InsertEzajecieCommand(input),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);


	/// <summary>
	/// Sends the notification data, pismoId and idSprawy together in one command; the result is an
	/// Ezajecie container.
	/// </summary>
	public async Task<FunctionResult<Ixnoria.Common.Shared.DataContainers.Ezajecie>> InsertNotyfikacjaToEzajecieAsync(IInsertEzajecieNotyfikacjaInputDto notificationData, Guid pismoId, int idSprawy, CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertNotyfikacjaToEzajecieCommand, Ixnoria.Common.Shared.DataContainers.Ezajecie>(
			new InsertNotyfikacjaToEzajecieCommand(notificationData, pismoId, idSprawy),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// The command yields Void, so Flatten turns the typed result into the non-generic
	/// FunctionResult that the signature declares.
	/// </summary>
	public async Task<FunctionResult> InsertPismoAsync(string nazwaCzynnosci, int idSprawy, string trescPismaRtf, DateTime dataCzynnosci, CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertPismoCommand, Void>(
			new InsertPismoCommand(nazwaCzynnosci, idSprawy, trescPismaRtf, dataCzynnosci),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult)
			.Flatten();

	/// <summary>
	/// dataCzynnosci may be null and is passed on unchanged; the created Czynnosc container is
	/// returned.
	/// </summary>
	public async Task<FunctionResult<Ixnoria.Common.Shared.DataContainers.Czynnosc>> InsertCzynnoscDluznikaAsync(int idSprawy, int idDluznika, ERodzajCzynnosci rodzajCzynnosci, DateTime? dataCzynnosci, string nazwaCzynnosci, string trescNotatki, CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertCzynnoscDluznikaCommand, Ixnoria.Common.Shared.DataContainers.Czynnosc>(
			new InsertCzynnoscDluznikaCommand(idSprawy, idDluznika, rodzajCzynnosci, dataCzynnosci, nazwaCzynnosci, trescNotatki),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Copies its nine data arguments, in declaration order, into InsertPrzelewZusCommand. The
	/// overload that takes ParamsInsertPrzelewZusCommand builds the same command from a record.
	/// </summary>
	public async Task<FunctionResult<IInsertPrzelewZusCommandResult>> InsertPrzelewZusAsync(
		ThirdPartyID idCzynnosci,
		DateTime dataKsiegowania,
		decimal kwotaPrzelewu,
		decimal? oplataZaPrzelew,
		string numerRachunkuZus,
		string sygnaturaZus,
		Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoBasic dluznikInfo,
		INadawcaPrzelewuInfo nadawcaPrzelewuInfo,
		IOdbiorcaPrzelewuInfo odbiorcaPrzelewuInfo,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertPrzelewZusCommand, IInsertPrzelewZusCommandResult>(
			new InsertPrzelewZusCommand(
				idCzynnosci,
				dataKsiegowania,
				kwotaPrzelewu,
				oplataZaPrzelew,
				numerRachunkuZus,
				sygnaturaZus,
				dluznikInfo,
				nadawcaPrzelewuInfo,
				odbiorcaPrzelewuInfo
				),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
