/*
 * Chain step that initializes the diagnostic sender with the server request provider and settings
 * built from the launcher configuration, the launcher process name, the running version, the
 * instance identifier and both organization identifiers from the access token store. It then
 * starts the success handler.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Diagnostic;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.Diagnostic;
using Ixnoria.WebServers.Client.Interfaces;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class DiagnosticServerInitializer : InitHandlerBase, ILoggable
	{
		private readonly ILauncherConfiguration _launcherConfiguration;
		private readonly IServerRequestProvider _serverRequestProvider;
		private readonly IAccessTokenStore _accessTokenStore;

		public DiagnosticServerInitializer(ILauncherConfiguration launcherConfiguration, IServerRequestProvider serverRequestProvider, IAccessTokenStore accessTokenStore)
			: base(ActionTypeEnum.InitializationStarted)
		{
			_launcherConfiguration = launcherConfiguration;
			_serverRequestProvider = serverRequestProvider;
			_accessTokenStore = accessTokenStore;
		}

		public override void Handle(object data)
		{
			var settings = _launcherConfiguration.Settings;

			var sett = new DiagnosticSenderSettings(settings.IxnoriaDatabaseConfiguration, CommonConstant.LAUNCHER_PROCESS_NAME, 
					MyVersion.GetMyVersion(), settings.InstanceGUID, _accessTokenStore.OrganizationId, _accessTokenStore.OrganizationId_INT, true);

			// If this throws, the success handler is skipped and the fault surfaces through the
			// base class's task continuation.
			DiagnosticSender.InitializeDiagnosticSender(sett, _serverRequestProvider);

			OnSuccessHandler?.HandleWithAction();
		}
	}
}
