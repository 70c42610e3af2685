/*
 * Chain step that runs the core update and blocks for its state. Ready initializes unlicensed
 * applications and starts the success handler. CloseRequired starts neither handler, and any other
 * state starts the fail handler.
 */
using System;

using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class CoreUpdateHandler : InitHandlerBase, ILoggable
	{
		private readonly ICoreUpdater _coreUpdater;
		private readonly IApplicationHandler _applicationHandler;

		public CoreUpdateHandler(ICoreUpdater coreUpdater, IApplicationHandler applicationHandler)
				: base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.CheckingForUpdate)
		{
			_coreUpdater = coreUpdater;
			_applicationHandler = applicationHandler;
		}

        public override void Handle(object data)
		{
			var result = _coreUpdater.UpdateCoreAsync().Result;

			if (result == CoreUpdateStateEnum.Ready)
			{
				InitializeUnlicensedApplications();

				OnSuccessHandler?.HandleWithAction();
			}
			else if (result != CoreUpdateStateEnum.CloseRequired)
			{
				OnFailHandler?.HandleWithAction();
			}
		}

        private void InitializeUnlicensedApplications()
		{
			try
			{
				// Errors from initializing unlicensed applications are only logged, so they never
				// keep the success handler from running.
				_applicationHandler.InitializeUnlicensedApplications().Wait();
			} 
			catch (Exception ex)
			{
				this.LogError(ex, nameof(InitializeUnlicensedApplications));
			}
		}
	}
}
