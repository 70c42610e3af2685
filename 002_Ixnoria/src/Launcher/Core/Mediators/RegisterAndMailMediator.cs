/*
 * Turns an email into either a new mail account or a full organization registration on the licence
 * server, then publishes the results through events. RegisterAsync picks the path from the
 * authorizer's state, sends one of the two requests resolved in the constructor, and checks each
 * response for null, for failure and for empty data. Passwords go out through ClientMailCreated
 * and UserLoginCreated, followed by a completion event. Every event is raised inside a try/catch,
 * so a failing subscriber is logged and never reaches the caller. StartRegisterUser is a separate
 * public call; RegisterAsync does not raise RegisterStarted itself.
 */
using System;
using System.Threading.Tasks;
using Optional.Unsafe;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;

namespace Ixnoria.Launcher.Core.Mediators;

/// <summary>
/// Coordinates the administration registration workflow for a newly created organization.
/// 
/// This mediator owns:
/// - opening registration,
/// - full admin registration,
/// - admin-mail creation when the user is already authorized,
/// - publishing credential callbacks for final business results.
/// </summary>
public class RegisterAndMailMediator : ILoggable
{
	private readonly IStateControllerProvider _stateControllerProvider;
	private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
	/// <summary>
	/// Resolved once in the constructor and reused for every RegisterAsync call, as is the mail
	/// request below.
	/// </summary>
	private readonly RegisterNewOrganizationRichRequest _registerNewOrganizationRichRequest;
	private readonly CreateMailRequest _createMailRequest;

	/// <summary>
	/// Starts registration of users when process starts
	/// </summary>
	public event Action RegisterStarted;

	/// <summary>
	/// Finishes registration of users
	/// </summary>
	public event Action RegisterFinished;

	/// <summary>
	/// Called after admin-mail creation.
	/// </summary>
	public event Action CreateMailFinished;

	/// <summary>
	/// Invoked when client mail is created, to save it in persistent storage
	/// Contains Email, Password
	/// </summary>
	public event Action<string, string> ClientMailCreated;

	/// <summary>
	/// Invoked when remote account is created, to save it in persistent storage
	/// Contains Login, Password
	/// </summary>
	public event Action<string, string> UserLoginCreated;

	public RegisterAndMailMediator(IServerRequestProvider serverRequestProvider, IStateControllerProvider stateControllerProvider, IAccessTokenAuthorizer accessTokenAuthorizer)
	{
		_stateControllerProvider = stateControllerProvider;
		_accessTokenAuthorizer = accessTokenAuthorizer;
		_registerNewOrganizationRichRequest = serverRequestProvider.ProvideRequest<RegisterNewOrganizationRichRequest>();
		_createMailRequest = serverRequestProvider.ProvideRequest<CreateMailRequest>();
	}

	/// <summary>
	/// Assign local custom e-mail to account
	/// </summary>
	/// <param name="email">new email</param>
	/// <param name="password">password that was set</param>
	public async Task AssignEmailAsync(string email, string password)
	{
		// Makes no server call; the given email and password are published as they are. Handlers
		// run on a thread-pool thread, so one that needs the caller's context has to marshal back
		// itself.
		await Task.Run(() =>
		{
			InvokeClientMailCreatedSafely(email, password);

			// Raises RegisterFinished, as a full registration does, but UserLoginCreated never
			// fires on this path.
			FinishedRegisterUser();
		});
	}

	/// <summary>
	/// Invokes RegisterStarted callback
	/// </summary>
	public void StartRegisterUser()
	{
		this.Log("Running start register user events", nameof(StartRegisterUser), nameof(RegisterAndMailMediator), 56);

		try
		{
			// If a handler throws, later handlers in the invocation list are skipped; the
			// exception is logged and the caller continues.
			RegisterStarted?.Invoke();
		}
		catch (Exception exception)
		{
			this.LogError(exception, nameof(StartRegisterUser), nameof(RegisterAndMailMediator), 63);
		}
	}

	/// <summary>
	/// Registers the organization, or only creates the mail when the user is already authorized.
	/// </summary>
	/// <returns>Empty string on success, otherwise the error message.</returns>
	public async Task<string> RegisterAsync(string email)
	{
		// An authorized user only gets a mail account: CreateMailFinished fires instead of
		// RegisterFinished, and no login is published.
		if (_accessTokenAuthorizer.IsAuthorized)
		{
			var mailResult = await _createMailRequest.CreateMailAsync(email);

			if (mailResult is null)
			{
				var error = "Could not create mail";
				this.LogError(error, nameof(RegisterAsync), nameof(RegisterAndMailMediator), 134);
				return error;
			}

			if (mailResult.IsFailure)
			{
				// Falls back to the fixed text when the error or its message is null.
				var error = mailResult?.Error?.UserFriendlyMessage ?? "Unable to create mail";
				this.LogError(error, nameof(RegisterAsync), nameof(RegisterAndMailMediator), 141);
				return error;
			}

			// Turns an empty optional into null so that one null check covers a missing payload.
			var mailData = mailResult.Data.ValueOr(alternative: null);
			if (mailData is null)
			{
				var error = "Mail response did not contain account details";
				this.LogError(error, nameof(RegisterAsync), nameof(RegisterAndMailMediator), 149);
				return error;
			}

			InvokeClientMailCreatedSafely(mailData.UserMailAddress, mailData.PasswordMailHolder.Password);
			FinishedCreatingMail();

			return "";
		}

		// The registration details come from stored KancelariaRichData state. If that state is
		// empty, an error is returned before any request is sent.
		var stateController = await _stateControllerProvider.ProvideStateControllerAsync<KancelariaRichData>();
		var kancelaria = stateController.PeekState().ValueOrDefault();
		if (kancelaria is null)
		{
			var registerError = "Could not create user, Kancelaria Rich Data empty";
			this.LogError(registerError, nameof(RegisterAsync), nameof(RegisterAndMailMediator), 76);
			return registerError;
		}

		var userDetails = kancelaria.KomornikBasicData;
		var dbConnectionParams = kancelaria.DBConnectionParams;
		// When the count is absent, the ?. accesses below pass null for both CurrentYear and
		// LastYear.
		var licenceSprawyCount = kancelaria.BailiffSprawyCount.ValueOrDefault();

		// Combines the caller's email with the stored personal, licence and database data into the
		// request.
		var userRegisterRequest = new OrganizationRegisterRequest(
			email,
			new BailiffName(userDetails.Imie, userDetails.Nazwisko, userDetails.NazwaSadu),
			userDetails.NIP,
			userDetails.Pesel,
			userDetails.NrTelefonu,
			userDetails.DataPowolania,
			userDetails.Adres,
			licenceSprawyCount?.CurrentYear,
			licenceSprawyCount?.LastYear,
			dbConnectionParams.SystemType,
			dbConnectionParams.DBProvider,
			null);

		var result = await _registerNewOrganizationRichRequest.RegisterNewOrganizationRichAsync(userRegisterRequest);

		if (result is null)
		{
			var error = "Could not create user";
			this.LogError(error, nameof(RegisterAsync), nameof(RegisterAndMailMediator), 101);
			return error;
		}

		if (result.IsFailure)
		{
			// Same fallback rule as the mail branch, with its own default message.
			var error = result?.Error?.UserFriendlyMessage ?? "Unable to finish registration";
			this.LogError(error, nameof(RegisterAsync), nameof(RegisterAndMailMediator), 108);
			return error;
		}

		var responseData = result.Data.ValueOr(alternative: null);
		if (responseData is null)
		{
			var error = "Registration response did not contain account details";
			this.LogError(error, nameof(RegisterAsync), nameof(RegisterAndMailMediator), 116);
			return error;
		}

		// Order matters to subscribers: the mail credentials are published first, then the login,
		// and RegisterFinished fires last.
		InvokeClientMailCreatedSafely(responseData.UserMailAddress, responseData.PasswordMailHolder.Password);
		// For example, if UserMailAddress is "" and Username is "abc", the login published is
		// "abc".
		var frontdeskUserMail = string.IsNullOrEmpty(responseData.UserMailAddress) ? responseData.Username : responseData.UserMailAddress;
		InvokeUserLoginCreatedSafely(frontdeskUserMail, responseData.PasswordHolder.Password);
		FinishedRegisterUser();

		return "";
	}

	/// <summary>
	/// Shared by AssignEmailAsync and both RegisterAsync branches. The log shows only the password
	/// length, where null counts as 0, and whether any handler is subscribed.
	/// </summary>
	private void InvokeClientMailCreatedSafely(string email, string password)
	{
		try
		{
			this.Log($"Publishing clerk mail credentials: {email}, passwordLength={password?.Length ?? 0}, subscribed={ClientMailCreated != null}", nameof(InvokeClientMailCreatedSafely), nameof(RegisterAndMailMediator), 162);
			ClientMailCreated?.Invoke(email, password);
			this.Log("Published clerk mail credentials", nameof(InvokeClientMailCreatedSafely), nameof(RegisterAndMailMediator), 164);
		}
		catch (Exception exception)
		{
			this.LogError(exception, nameof(InvokeClientMailCreatedSafely), nameof(RegisterAndMailMediator), 168);
		}
	}

	/// <summary>
	/// Same pattern as the mail publisher, for the login and password returned by a full
	/// registration.
	/// </summary>
	private void InvokeUserLoginCreatedSafely(string login, string password)
	{
		try
		{
			this.Log($"Publishing frontdesk login credentials: {login}, passwordLength={password?.Length ?? 0}, subscribed={UserLoginCreated != null}", nameof(InvokeUserLoginCreatedSafely), nameof(RegisterAndMailMediator), 176);
			UserLoginCreated?.Invoke(login, password);
			this.Log("Published frontdesk login credentials", nameof(InvokeUserLoginCreatedSafely), nameof(RegisterAndMailMediator), 178);
		}
		catch (Exception exception)
		{
			this.LogError(exception, nameof(InvokeUserLoginCreatedSafely), nameof(RegisterAndMailMediator), 182);
		}
	}

	/// <summary>
	/// Invoked when registration in licence server is finished
	/// </summary>
	public void FinishedRegisterUser()
	{
		this.Log("Running end register user events", nameof(FinishedRegisterUser), nameof(RegisterAndMailMediator), 188);

		try
		{
			// Raised by RegisterAsync and AssignEmailAsync; being public, it can also be raised
			// directly to end the workflow.
			RegisterFinished?.Invoke();
		}
		catch (Exception exception)
		{
			this.LogError(exception, nameof(FinishedRegisterUser), nameof(RegisterAndMailMediator), 195);
		}
	}

	/// <summary>
	/// Invoked when creation of mail is complete
	/// </summary>
	public void FinishedCreatingMail()
	{
		this.Log("Running end register user events", nameof(FinishedCreatingMail), nameof(RegisterAndMailMediator), 201);

		try
		{
			// Raised only by the authorized branch of RegisterAsync; a throwing handler is logged
			// rather than propagated.
			CreateMailFinished?.Invoke();
		}
		catch (Exception exception)
		{
			this.LogError(exception, nameof(FinishedCreatingMail), nameof(RegisterAndMailMediator), 208);
		}
	}
}
