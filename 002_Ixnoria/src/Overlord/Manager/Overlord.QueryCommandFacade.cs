/*
 * Exposes the Overlord's query and command entry points: nearly every method packs its arguments
 * into a task object, runs it through _overlordMediator.ExecuteTaskAsync and hands the outcome to
 * GetPositiveResultOrThrow with the caller's throwIfNegativeResult flag. A few methods chain
 * steps. Bank insertion first looks the bank up by account number, the ZUS method builds on that
 * insertion, and the debtor update can go on to stamp the date of death on each of the debtor's
 * cases. Failures in those follow-up steps, and in the per-case post-processing of loaded cases,
 * are reported as notifications through _hermesMediator and leave the main result unchanged; the
 * one exception is a failed fixed-fee read, which throws. The four case-loading methods fix one
 * work date per call and pass the loaded cases to wrapSprawaPost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Abstractions.InsertUczestnikZusCommand;
using Ixnoria.Overlord.Abstractions.InsertWplataDluznikaCommand;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using CommandResult = Ixnoria.Utils.FunctionResult<Ixnoria.Overlord.Abstractions.Identifiers.CommandResult>;
using IOverlord = Ixnoria.Overlord.Abstractions.IOverlord;

namespace Ixnoria.Overlord.Manager
{
	internal partial class Overlord : IOverlord
	{
		//! Odczyty danych - kwerendy listowe
		public async Task<FunctionResult<IBank>> GetBankByNumerRachunkuQueryAsync(string numerRachunku, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			FunctionResult<IBank> getBank = await _overlordMediator.ExecuteTaskAsync(new GetBankByNumerRachunkuQuery(numerRachunku), cancellationToken);

			// With throwIfNegativeResult false, a bank that is not found comes back as a negative
			// result instead of an exception, which InsertBankCommandAsync relies on to choose
			// between lookup and insert.
			return getBank.GetPositiveResultOrThrow(throwIfNegativeResult);

		}

		public async Task<FunctionResult<ThirdPartyID>> InsertBankCommandAsync(IBankExtended bankData, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			// Works as get-or-insert. The lookup uses the cleaned account number with
			// throwIfNegativeResult false, so a missing bank routes to the insert branch. Calling
			// this twice with the same account number returns the existing ThirdPartyID the second
			// time rather than inserting again.
			var getBankResult = await GetBankByNumerRachunkuQueryAsync(
				numerRachunku: bankData.NumerRachunku.NumerRachunkuClean!,
				throwIfNegativeResult: false,
				cancellationToken: cancellationToken);

			if (getBankResult.IsNegative) {

				// Only reached when the lookup was negative, whether because no bank matched or
				// because the lookup itself failed; the insert result carries the ThirdPartyID
				// that goes back to the caller.
				var insertResult =  await _overlordMediator.ExecuteTaskAsync(new InsertBankCommand(bankData), cancellationToken);

				return insertResult.GetPositiveResultOrThrow(throwIfNegativeResult);
			}
			else {
				var positiveResult = getBankResult.GetPositiveResultOrThrow(throwIfNegativeResult);

				// An existing bank is answered with its ThirdPartyID wrapped in a new
				// FunctionResult, so callers get the same result type as after an insert.
				return new FunctionResult<ThirdPartyID>(positiveResult.Value.ThirdPartyID);
			}
		}

		public async Task<FunctionResult<EMelnotor>> GetThirdPartyTypeQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			FunctionResult<EMelnotor> getThirdPartyType = await _overlordMediator.ExecuteTaskAsync(new GetThirdPartyTypeQuery(), cancellationToken);

			return getThirdPartyType.GetPositiveResultOrThrow(throwIfNegativeResult);
		}


		public async Task<FunctionResult<IGetOrAddZusWithTheirBankCommandResult>> GetOrAddZusWithTheirBankCommandAsync(IZusUczestnik zusInfo, IBankExtended bankInfo, string docelowyNumerRachunku, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			// The bank step runs with its default throwIfNegativeResult of true, whatever the
			// caller passed, so the caller's flag governs only the ZUS command below. The bank's
			// ThirdPartyID, existing or new, is passed into that command through Value.
			var getOrAddBankUczestnikWrapper = await InsertBankCommandAsync(bankInfo, cancellationToken: cancellationToken);


			var addTheirThirdPartyResult = await _overlordMediator.ExecuteTaskAsync(
				new GetOrAddZusWithTheirBankCommand(zusInfo, getOrAddBankUczestnikWrapper.Value, docelowyNumerRachunku),
				cancellationToken);

			return addTheirThirdPartyResult.GetPositiveResultOrThrow(throwIfNegativeResult);
		}

		public async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetAllSimpleSprawyQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			FunctionResult<IEnumerable<ISimpleSprawa>> getSprawy = await _overlordMediator.ExecuteTaskAsync(new GetSimpleSprawyQuery(), cancellationToken);

			return getSprawy.GetPositiveResultOrThrow(throwIfNegativeResult);
		}

		public async Task<FunctionResult<IEnumerable<ISmartCase>>> GetSmartCasesByParticipantIdQueryAsync(int id, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			var getSpraw = await _overlordMediator.ExecuteTaskAsync(new GetSmartCasesByParticipantIdQuery(id), cancellationToken);

			return getSpraw.GetPositiveResultOrThrow(throwIfNegativeResult);
		}

		public async Task<FunctionResult<IEnumerable<int>>> GetUczestnicyIdsByIdentifiersQueryAsync(
			string? fullName = null,
			string? identificator = null,
			string? phoneNumber = null,
			string? email = null,
			bool throwIfNegativeResult = true,
			CancellationToken cancellationToken = default)
		{

			// Every criterion is optional and reaches the query as null when omitted;
			// identificator fills the PesellRegonNip field, while phoneNumber and emailValue fill
			// AnyPhoneNumber and AnyEmail.
			var query = new GetUczestnicyIdsByIdentifiersQuery(
				PesellRegonNip: identificator,
				FullName: fullName,
				AnyPhoneNumber: phoneNumber,
				AnyEmail: email);

			var result = await _overlordMediator.ExecuteTaskAsync(query, cancellationToken);

			return result.GetPositiveResultOrThrow(throwIfNegativeResult);
		}

		/// <summary>
		/// Zapisuje informację o danych trzeciodłużników wykorzystywane w dochodzeniach.
		/// </summary>
		/// <param name="trzeciodluznicy">Trzeciodłużnicy jako dane wejściowe.</param>
		/// <param name="numeryRachunku">Numery rachunków wykorzystane w ramach sprawy.</param>
		/// <param name="idSprawy">Id sprawy odpowiadających za dane.</param>
		/// <param name="idDluznika">Id dłużnika odpowiadającego za sprawę.</param>
		/// <param name="throwIfNegativeResult">Czy rzucać błąd, gdy wynik jest negatywny.</param>
		/// <param name="cancellationToken">Token anulacji.</param>
		/// <returns>
		/// Wynik operacji.
		/// </returns>
		public async Task<FunctionResult<ICompleteTrzeciodluznicyResult>> CompleteTrzeciodluznicyCommandAsync(
			IEnumerable<ITrzeciodluznikInput> trzeciodluznicy,
			IEnumerable<string> numeryRachunku,
			int idSprawy,
			int idDluznika,
			bool throwIfNegativeResult = true,
			CancellationToken cancellationToken = default)
		{
			// All four inputs travel in one command, so the third-party debtors, account numbers,
			// case id and debtor id are handled by a single mediator call.
			var command = new CompleteTrzeciodluznicyCommand(
				Trzeciodluznicy: trzeciodluznicy,
				NumeryRachunku: numeryRachunku,
				IdSprawy: idSprawy,
				IdDluznika: idDluznika);

			var result = await _overlordMediator.ExecuteTaskAsync(command, cancellationToken);

			return result.GetPositiveResultOrThrow(throwIfNegativeResult);
		}
	


		public async Task<FunctionResult<ISmartCase>> GetSmartCaseBySignatureQueryAsync(SygnaturaSprawy signature, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			// Unlike GetSmartCasesByParticipantIdQueryAsync, this yields one case for the
			// signature rather than a collection.
			var getSpraw = await _overlordMediator.ExecuteTaskAsync(new GetSmartCasesBySignatureQuery(signature), cancellationToken);

			return getSpraw.GetPositiveResultOrThrow(throwIfNegativeResult);
		}

		public async Task<FunctionResult<IInsertWplataDluznikaCommandResult>> InsertWplataDluznikaCommandAsync(
			DateTime dataKsiegowania, decimal kwotaWplaty,
			int idDluznika,
			bool throwIfNegativeResult = true,
			CancellationToken cancellationToken = default)
		{
			// The command takes its arguments positionally as date, amount, debtor id, so this
			// order has to match its constructor.
			var command = new InsertWplataDluznikaCommand(dataKsiegowania, kwotaWplaty, idDluznika);

			var result = await _overlordMediator.ExecuteTaskAsync(command, cancellationToken);

			return result.GetPositiveResultOrThrow(throwIfNegativeResult);
		}

		public async Task<FunctionResult<IEnumerable<IBank>>> GetAllBankiQueryAsync(bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			FunctionResult<IEnumerable<IBank>> getBanki = await _overlordMediator.ExecuteTaskAsync(new GetBankiQuery(), cancellationToken);

			return getBanki.GetPositiveResultOrThrow(throwIfNegativeResult);
		}



		public async Task<FunctionResult> UpdateDluznikInfoCommandAsync(DateTime dataZgonu, int idDluznika, bool updateDataZgonuInAllSprawyDluznika,
			bool throwIfNegativeResult = true,
			CancellationToken cancellationToken = default)
		{
			// The debtor record is updated first. The case updates below run only when the caller
			// asked for them and this update succeeded, and the value returned at the end is
			// always this update's result, whatever happens to the cases.
			var updateDluznikResult = await _overlordMediator.ExecuteTaskAsync(new UpdateDluznikInfoCommand(dataZgonu, idDluznika), cancellationToken);


			if (updateDataZgonuInAllSprawyDluznika && updateDluznikResult.IsPositive) {

				FunctionResult<IDluznikInfo> dluznikInfo;

				// An exception from the lookup is reported by notification and turned into a
				// negative result, so the method carries on instead of throwing; that negative
				// result then also takes the else branch below, which sends a second notification.
				try {
					dluznikInfo = await _overlordMediator.ExecuteTaskAsync(new GetIDluznikInfoQuery(idDluznika), cancellationToken);
				}
				catch (Exception ex) {
					// DataSource and AppName both hold the text produced by
					// nameof(PitbossConstants); DetailedInfo carries the exception message.
					var notificationData = new RecipientInfo() {
						DataSource = nameof(PitbossConstants),
						Severity = ESeverity.Error,
						Tytul = "Aktualizuj datę śmierci dłużnika",
						TekstInfo = $"Akt zgon dłużnika `{idDluznika}` został zaktualizowany w bazie danych. " +
									$"Wystąpił błąd w trakcie wyszukiwania identyfikatorów spraw admiracji dłużnika `{idDluznika}`.",
						AppName = nameof(PitbossConstants),
						DetailedInfo = ex.Message
					};

					var notification =
						new SubordinateNotificationExtended(_hermesMediator, notificationData);

					notification.SendNotificationData();

					dluznikInfo = FunctionResult<IDluznikInfo>.AsNegative(errorDescription: ex.Message);
				}


				if (dluznikInfo.IsPositive) {

					// Each IdSprawy from the debtor's SprawyAdmiracji gets the same dataZgonu, one
					// awaited command at a time. A failing case is notified and the loop moves on,
					// so one bad case does not stop the rest.
					foreach (var spId in new EnumerableWrapper<int?>(dluznikInfo.Value.SprawyAdmiracji!.Select(x => x.IdSprawy))) {

						var updateSprawaResult = await _overlordMediator.ExecuteTaskAsync(
							new UpdateSprawaCommand(idSprawy: spId!.Value, dataZgonu: dataZgonu), cancellationToken);

						if (updateSprawaResult.IsNegative) {
							var notificationData = new RecipientInfo() {
								DataSource = nameof(PitbossConstants),
								Severity = ESeverity.Error,
								Tytul = "Aktualizuj datę śmierci dłużnika",
								TekstInfo = $"Akt zgon dłużnika `{idDluznika}` został zaktualizowany w bazie danych. " +
											$"Wystąpił błąd w trakcie aktualizowania danych sprawy o identyfikatorze `{spId}`.",
								AppName = nameof(PitbossConstants),
								DetailedInfo = updateSprawaResult.ErrorDescription
							};

							var notification =
								new SubordinateNotificationExtended(_hermesMediator, notificationData);

							notification.SendNotificationData();


						}
					}

				}
				else {
					// Reached when the lookup returned a negative result or threw. No case is
					// updated, but the debtor update already done stays in place and is still what
					// the method returns.
					var notificationData = new RecipientInfo() {
						DataSource = nameof(PitbossConstants),
						Severity = ESeverity.Error,
						Tytul = "Aktualizuj datę śmierci dłużnika",
						TekstInfo = $"Akt zgon dłużnika `{idDluznika}` został zaktualizowany w bazie danych. " +
									$"Wystąpił błąd w trakcie wyszukiwania identyfikatorów spraw admiracji dłużnika `{idDluznika}`.",
						AppName = nameof(PitbossConstants),
						DetailedInfo = dluznikInfo.ErrorDescription
					};

					var notification =
						new SubordinateNotificationExtended(_hermesMediator, notificationData);

					notification.SendNotificationData();
				}
			}

			// With throwIfNegativeResult false, a failed debtor update comes back as a negative
			// result, and in that case no case update was attempted.
			return updateDluznikResult.GetPositiveResultOrThrow(throwIfNegativeResult);
		}


		#region Sprawy_repositories_overlorda

		public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithAllDataAsync(
			SprawyIdentifiersBatch sprawyIdentifiersBatch,
			DateTime? dataPracy = null,
			bool includePismaContent = false, bool includeSkanyContent = false, bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false,
			bool throwIfNegativeResult = true,
			ProgressController? progressController = null)
		{
			// A missing work date is replaced by DateTime.Now once. The same value goes to the
			// query and to wrapSprawaPost, so loading and post-processing share one timestamp.
			var substituteDataPraca = dataPracy ?? DateTime.Now;


			// Only this variant sets includePismaContent and includeSkanyContent on the query; the
			// other three loaders leave those query arguments at their defaults.
			var getSprawy = await _overlordMediator.ExecuteTaskAsync(new GetIOverlordSprawaQuery(
				sprawyIdentifiersBatch: sprawyIdentifiersBatch,
				dataPracy: substituteDataPraca,
				includePismaContent: includePismaContent,
				includeSkanyContent: includeSkanyContent,
				progressController: progressController));

			return wrapSprawaPost(
				sprawy: getSprawy,
				includeOplatyStale: includeOplatyStale,
				includeOplatyStosunkowe: includeOplatyStosunkowe,
				throwIfNegativeResult: throwIfNegativeResult,
				dataPracy: substituteDataPraca
			);
		}

		public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyDataAsync(
			SprawyIdentifiersBatch sprawyIdentifiersBatch,
			DateTime? dataPracy = null,
			bool includeOplatyStale = false, bool includeOplatyStosunkowe = false,
			bool throwIfNegativeResult = true,
			ProgressController? progressController = null)
		{
			// Same single-timestamp rule as in GetSprawyRepositoriesWithAllDataAsync.
			var substituteDataPraca = dataPracy ?? DateTime.Now;

			// The query gets just the batch, the work date and the progress controller; its
			// remaining arguments keep their defaults.
			var getSprawy = await _overlordMediator.ExecuteTaskAsync(new GetIOverlordSprawaQuery(
				sprawyIdentifiersBatch: sprawyIdentifiersBatch,
				dataPracy: substituteDataPraca,
				progressController: progressController));

			// The fee flags, throwIfNegativeResult and the substituted work date are applied after
			// loading by wrapSprawaPost, not by the query.
			return wrapSprawaPost(
				sprawy: getSprawy,
				includeOplatyStale: includeOplatyStale,
				includeOplatyStosunkowe: includeOplatyStosunkowe,
				throwIfNegativeResult: throwIfNegativeResult,
				dataPracy: substituteDataPraca
			);
		}

		public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync(
			SprawyIdentifiersBatch sprawyIdentifiersBatch,
			DateTime? dataPracy = null,
			bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false,
			bool throwIfNegativeResult = true,
			ProgressController? progressController = null)
		{
			// Same single-timestamp rule as in GetSprawyRepositoriesWithAllDataAsync.
			var substituteDataPraca = dataPracy ?? DateTime.Now;

			// Builds the same query as GetSprawyRepositoriesWithBasicUczestnicyDataAsync, with
			// batch, work date and progress controller only.
			var getSprawy = await _overlordMediator.ExecuteTaskAsync(new GetIOverlordSprawaQuery(
				sprawyIdentifiersBatch: sprawyIdentifiersBatch,
				dataPracy: substituteDataPraca,
				progressController: progressController));

			return wrapSprawaPost(
				sprawy: getSprawy,
				includeOplatyStale: includeOplatyStale,
				includeOplatyStosunkowe: includeOplatyStosunkowe,
				throwIfNegativeResult: throwIfNegativeResult,
				dataPracy: substituteDataPraca
			);
		}

		public async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithFullMoneyFlowDataAsync(
			SprawyIdentifiersBatch sprawyIdentifiersBatch,
			DateTime? dataPracy = null,
			bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false,
			bool throwIfNegativeResult = true,
			ProgressController? progressController = null)
		{
			// Same single-timestamp rule as in GetSprawyRepositoriesWithAllDataAsync.
			var substituteDataPraca = dataPracy ?? DateTime.Now;


			// Builds the same query as GetSprawyRepositoriesWithBasicUczestnicyDataAsync, with
			// batch, work date and progress controller only.
			var getSprawy = await _overlordMediator.ExecuteTaskAsync(new GetIOverlordSprawaQuery(
				sprawyIdentifiersBatch: sprawyIdentifiersBatch,
				dataPracy: substituteDataPraca,
				progressController: progressController));


			return wrapSprawaPost(
				sprawy: getSprawy,
				includeOplatyStale: includeOplatyStale,
				includeOplatyStosunkowe: includeOplatyStosunkowe,
				throwIfNegativeResult: throwIfNegativeResult,
				dataPracy: substituteDataPraca
			);
		}

		#endregion

		public async Task<FunctionResult<IUczestnikSprawyBindingSingle>> GetSprawyWierzycielByIdentyficationAsync(IPersonalIdentification personalIdentification, bool throwIfNegativeResult = true)
		{
			// This method takes no cancellation token, so a caller cannot cancel the query through
			// it.
			var getWierzyciel = await _overlordMediator.ExecuteTaskAsync(new GetSprawyWierzycielsQuery(personalIdentification));

			return getWierzyciel.GetPositiveResultOrThrow(throwIfNegativeResult);
		}


		//! Edycja tytułów wykonawczych

		internal async Task<FunctionResult> EditTytulWykonawczyCommandAsync(ITytulWykonawczy tytul, IEnumerable<Expression<Func<ITytulWykonawczy, object>>> modifiedPropertySelectors, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			// A single title is wrapped in a one-element array and handed to
			// EditTytulyWykonawczeCommandAsync, so single and batch edits share one path; the same
			// property selectors and throw flag apply.
			var result = await EditTytulyWykonawczeCommandAsync(new[] { tytul }, modifiedPropertySelectors, throwIfNegativeResult, cancellationToken);

			return result;
		}

		//Curds
		public async Task<FunctionResult<IEnumerable<int>>> GetRachunkiNotToBeTakenQueryAsync(IEnumerable<int> idSpraw, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default)
		{
			// The whole idSpraw sequence goes to the query in one call rather than one call per
			// case.
			var getResult = await _overlordMediator.ExecuteTaskAsync(new GetRachunkiNotToBeTakenQuery(idSpraw), cancellationToken);

			return getResult.GetPositiveResultOrThrow(throwIfNegativeResult);
		}


		/// <summary>
		/// Walks the loaded cases and checks or enriches each one in place: the creditor fee check,
		/// a smart reread of the debtor, the debtor's family and the third-party debtors, then the
		/// optional fixed and proportional fees. Most per-case problems are reported as
		/// notifications and processing continues; a failed fixed-fee read throws and stops the
		/// rest.
		/// </summary>
		private async Task PostProcessOverlordSprawy(FunctionResult<IEnumerable<IOverlordSprawa>> sprawy,
			bool includeOplatyStale,
			bool includeOplatyStosunkowe,
			bool throwIfNegativeResult,
			DateTime? dataPracy)
		{
			// 1) Sprawdzenie, czy wystąpił błąd przy dostarczaniu spraw:

			if (sprawy.IsNegative) {
				// A negative input is passed on through GetPositiveResultOrThrow and the method
				// stops, since there are no cases to walk.
				sprawy.GetPositiveResultOrThrow(throwIfNegativeResult);
				return;
			}



			// nameof yields the method name as a constant string, used as the Kod of every
			// notification sent from here.
			const string notifyMessageCode = nameof(PostProcessOverlordSprawy);

			// An explicit enumerator lets a failure while reading Current be caught per case.
			// MoveNext sits outside any try, so an exception raised while advancing leaves the
			// method.
			using var spraIterator = sprawy.Value.GetEnumerator();

			while (spraIterator.MoveNext()) {

				IOverlordSprawa sprawa;

				try {
					sprawa = spraIterator.Current;
				}
				catch (Exception ex) {

					// Second attempt to read the case number, only for the message; if it fails
					// too, the number stays empty in the notification.
					string numerSprawy = "";

					try {
						numerSprawy = spraIterator.Current.NumerSprawy;
					}
					catch (Exception exception) {

					}

					var notificationInfoData = new RecipientInfo() {
						DataSource = nameof(PitbossConstants),
						HostName = Environment.MachineName,
						Severity = ESeverity.Error,
						Kod = notifyMessageCode,
						Tytul = $"Błąd {nameof(spraIterator)}",
						TekstInfo = "Błąd w trakcie operowania na IEnumerable",
						DetailedInfo = $"Sprawa o numerze `{numerSprawy}` - ({ex.Message})"
					};

					SubordinateNotificationExtended notificationExtended = new SubordinateNotificationExtended(_hermesMediator, notificationInfoData);

					notificationExtended.SendNotificationData();

					// The case that could not be read is skipped, and the loop goes on with the
					// next one.
					continue;
				}


				// 2) Sprawdzenie błędów koszt sądowych dla spraw wierzyciela

				if (sprawa is ISprawaWierzyciela sprawaWierzyciela) {
					// A negative fee result here only triggers a notification; the case still goes
					// through the steps below.
					var opkArrayResult = sprawaWierzyciela.PobierzOplaty(true);

					if (opkArrayResult.IsNegative) {

						var notificationInfoData = new RecipientInfo() {
							DataSource = nameof(PitbossConstants),
							HostName = Environment.MachineName,
							Severity = ESeverity.Error,
							Kod = notifyMessageCode,
							Tytul = $"Błąd brak `opkArra`",
							TekstInfo = "Brak opłat OPK, lub wystąpił problem w trakcie budowy pozycji",
							DetailedInfo = $"Sprawa o numerze `{sprawaWierzyciela.NumerSprawy}` - ({opkArrayResult.ErrorDescription})"
						};

						SubordinateNotificationExtended notificationExtended = new SubordinateNotificationExtended(_hermesMediator, notificationInfoData);

						notificationExtended.SendNotificationData();
					}
				}

				// 3.) Sprawdzenie danych procesowych dłużnika i trzeciodłużnika

				if (sprawa is ISprawaDluznika sprawaDluznika) {

					// 3.1) Skalowanie odczytu dłużnika

					try {
						// The ?? throw runs before the assignment, so when getSmartDluznik returns
						// null the original Dluznik is kept and the family step is skipped. The
						// empty catch below swallows this and any other error of the step.
						sprawaDluznika.Dluznik = getSmartDluznik(sprawaDluznika.Dluznik)
							?? throw new Exception($"Nie można odczytać danych dłużnika");

						if (sprawaDluznika.Dluznik?.NajblizszaRodzina != null) {

							// Each family member is converted with ConvertDluznikDataToDato,
							// reread through getSmartDluznik and cast to IDluznikSprawyWithRole,
							// and the result replaces the family collection.
							var familyData = sprawaDluznika.Dluznik.NajblizszaRodzina.Select(
									x => getSmartDluznik(member: (IDluznikSprawy)x.ConvertDluznikDataToDato<IDluznikSprawy>()))
								.Cast<IDluznikSprawyWithRole>();

							sprawaDluznika.Dluznik.NajblizszaRodzina = familyData.AsReadOnly();
						}
					}
					catch (Exception ex) {
					}

					// 3.2) Skalowanie odczytu trzeciodłużników
					if (sprawaDluznika.Trzeciodluznicy is not null) {

						// A fresh list replaces the collection below, so null entries drop out
						// while the remaining entries keep their order.
						var trzecidluzniciReadDataArrayOK = new List<ITrzeciodluznik>();
						
						// ReSharper disable once ComplexConditionExpression
						foreach (var trzeciodluznik in sprawaDluznika.Trzeciodluznicy ?? Enumerable.Empty<ITrzeciodluznik>()) {

							if (trzeciodluznik is null)
								continue;

							var getTrzeciLogikaResult =
								getSmartTrzeciodluznik(trzeciodluznik);

							if (getTrzeciLogikaResult.IsNegative) {
								// A failed smart read keeps the stored entry as it is and moves
								// on to the next third-party debtor of this case.
								trzecidluzniciReadDataArrayOK.Add(trzeciodluznik);
								continue;
							}

							var getTrzeciLogika = getTrzeciLogikaResult.Value;

							// On a successful smart read, getMergedSmartTrzeciodluznik combines
							// the stored entry with the read result, and the merged entry takes
							// the original's place.
							var getTrzeciFromDoubleSpawn = getMergedSmartTrzeciodluznik(trzeciodluznik, getTrzeciLogika);

							trzecidluzniciReadDataArrayOK.Add(getTrzeciFromDoubleSpawn);
						}

						sprawaDluznika.Trzeciodluznicy = trzecidluzniciReadDataArrayOK;
					}

				}

				// 3.) Opcje pobierania opłat stałych



				if (includeOplatyStale) {
					// throwIFNegativeResult is false, so a failure comes back as a value. It is
					// then notified and turned into an exception, which ends the loop and leaves
					// later cases unprocessed, unlike the proportional-fee step below.
					var getOplatyStaleResult = await GetOplatyEgzekucyjneStaleAsync(
						sprawa: sprawa,
						calculationDate: dataPracy,
						throwIFNegativeResult: false);


					if (getOplatyStaleResult.IsNegative) {
						var notificationInfoData = new RecipientInfo() {
							DataSource = nameof(PitbossConstants),
							HostName = Environment.MachineName,
							Severity = ESeverity.Error,
							Kod = notifyMessageCode,
							Tytul = $"Błąd pobierania opłat stałych",
							TekstInfo = "Błąd w trakcie pobierania opłat stałych",
							DetailedInfo = $"Sprawa o numerze `{sprawa.NumerSprawy}` - ({getOplatyStaleResult.ErrorDescription})"
						};

						SubordinateNotificationExtended notificationExtended = new SubordinateNotificationExtended(_hermesMediator, notificationInfoData);

						notificationExtended.SendNotificationData();

						throw new Exception($"Problem w trakcie pobierania opłat stałych dla sprawy o sygnaturze `{sprawa.SygnaturaSprawy}`");
					}
				}
				// 4.) Opcje pobierania opłat stosunkowych

				if (includeOplatyStosunkowe) {
					// Same call pattern as the fixed fees, but a failure here is only notified and
					// the loop continues with the next case.
					var getOplatyStosunkoweResult = await GetOplatyStosunkoweAsync(
						sprawa: sprawa,
						calculationDate: dataPracy,
						throwIFNegativeResult: false);


					if (getOplatyStosunkoweResult.IsNegative) {
						var notificationInfoData = new RecipientInfo() {
							DataSource = nameof(PitbossConstants),
							HostName = Environment.MachineName,
							Severity = ESeverity.Error,
							Kod = notifyMessageCode,
							Tytul = $"Błąd pobierania opłat stosunkowych",
							TekstInfo = "Błąd w trakcie pobierania opłat stosunkowych",
							DetailedInfo = $"Sprawa o numerze `{sprawa.NumerSprawy}` - ({getOplatyStosunkoweResult.ErrorDescription})"
						};

						SubordinateNotificationExtended notificationExtended = new SubordinateNotificationExtended(_hermesMediator, notificationInfoData);

						notificationExtended.SendNotificationData();
					}
				}



			}
		}
	}
}
