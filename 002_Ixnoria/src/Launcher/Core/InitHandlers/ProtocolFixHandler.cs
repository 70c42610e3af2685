/*
 * Claims the ProtocolNotFound action with an empty Handle and waits for the registry manager
 * instead. Each RegistryFixAttempted event sends null to the success handler, since the event
 * carries no result to tell success from failure.
 */
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Core.Mediators;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class ProtocolFixHandler : InitHandlerBase
    {
        private readonly IRegistryManager _registryManager;

        public ProtocolFixHandler(
            IRegistryManager registryManager
        ) : base(ActionTypeEnum.ProtocolNotFound)
        {
            _registryManager = registryManager;

            _registryManager.RegistryFixAttempted += RegistryManager_RegistryFixAttempted;
        }

        private void RegistryManager_RegistryFixAttempted()
        {
            OnSuccessHandler?.HandleWithAction(null);
        }

        public override void Handle(object data)
        {
        }
    }
}
