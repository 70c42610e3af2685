/*
 * Chain step that asks the application handler to initialize, then always starts its success
 * handler and never its fail handler.
 */
using Ixnoria.Launcher.Core.Applications;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class ApplicationInitializer : InitHandlerBase
	{
		private IApplicationHandler _applicationHandler;

		public ApplicationInitializer(IApplicationHandler applicationHandler) : base(ActionTypeEnum.ApplicationInit) 
		{
			_applicationHandler = applicationHandler;
		}

		public override void Handle(object data)
		{
			_applicationHandler.InitializeAsync();
			OnSuccessHandler?.HandleWithAction();
		}
	}
}
