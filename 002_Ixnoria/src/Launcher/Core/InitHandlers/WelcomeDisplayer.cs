/*
 * Welcome step shown on first program run. Handle only starts a background deployment notification
 * and returns at once. The chain continues when the first-run mediator reports the user's choice:
 * an existing account leads to the success handler, a new account to the fail handler.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Launcher.Common.Configuration;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    /// <summary>
    /// Displays welcome page <br/>
    /// <inheritdoc cref="InitHandlerBase"/>
    /// </summary>
    internal class WelcomeDisplayer : InitHandlerBase, ILoggable
    {
        private readonly FirstRunMediator _firstRunMediator;
        private readonly DeploymentManager _deploymentManager;

        public WelcomeDisplayer(FirstRunMediator firstRunMediator, DeploymentManager deploymentManager) : base(ActionTypeEnum.FirstProgramRun)
        {
            _firstRunMediator = firstRunMediator;
            _deploymentManager = deploymentManager;

            // The subscriptions are made in the constructor, so the mediator's events advance the
            // chain whether or not Handle has run yet.
            _firstRunMediator.AlreadyHasAccount += FirstRunMediator_AlreadyHasAccount;
            _firstRunMediator.NeedsNewAccount += FirstRunMediator_NeedsNewAccount;
        }

        private void FirstRunMediator_AlreadyHasAccount()
        {
            OnSuccessHandler?.HandleWithAction();
        }

        private void FirstRunMediator_NeedsNewAccount()
        {
            OnFailHandler?.HandleWithAction();
        }

        public override void Handle(object? data)
        {
            // The notification is not awaited. Any error is passed to the Forget callback and
            // logged instead of failing this step.
            Task.Run(async() =>
            {
                await _deploymentManager.NotifyDeploymentAsync();
            }).Forget(ex =>
            {
                this.LogError(ex, "Error handling first run handling.");
            });
        }
    }
}
