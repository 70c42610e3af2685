/*
 * Conditional step whose predicate blocks on the configuration state handler's initialization; its
 * boolean result decides success or failure.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Launcher.Core.Configuration;

namespace Ixnoria.Launcher.Core.InitHandlers
{
	internal class ConfigurationStateInitializer : ConditionalHandler
	{
		public ConfigurationStateInitializer(IConfigurationStateHandler configurationStateHandler) : base(
			(o) => configurationStateHandler.InitializeAsync().Result,
			ActionTypeEnum.InitializationStarted, InitializationStatusEnum.ConfigurationStateCheck)
		{
		}
	}
}
