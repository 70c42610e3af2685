/*
 * Claims the RegistrationRequired action with an empty Handle and reacts to registration mediator
 * events. Registration starting passes true to the success handler and subscribes to the
 * connection mediator's Cancelled event. A cancel or a finished registration both send null to the
 * fail handler.
 */
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Common.Shared.Abstractions.Mediators;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class RegisterHandler : InitHandlerBase
    {
        private readonly IDatabaseConnectionMediator _mediator;

        public RegisterHandler(
            RegisterAndMailMediator registerMediator,
            IDatabaseConnectionMediator databaseConnectionMediator
        ) : base(ActionTypeEnum.RegistrationRequired)
        {
            _mediator = databaseConnectionMediator;
            registerMediator.RegisterFinished +=
                RegisterMediator_RegisterFinished;
            registerMediator.RegisterStarted +=
                RegisterMediator_RegisterStarted;
        }

        private void RegisterMediator_RegisterStarted()
        {
            OnSuccessHandler?.HandleWithAction(true);

            // Subscribed on each start, after the success handler has run; a later cancel also
            // resets the mediator's listeners.
            _mediator.Cancelled += Mediator_Cancelled;
        }

        private void Mediator_Cancelled()
        {
            OnFailHandler?.HandleWithAction(null);

            _mediator.ResetEventListeners();
        }

        private void RegisterMediator_RegisterFinished()
        {
            OnFailHandler?.HandleWithAction(null);
        }

        public override void Handle(object data)
        {
        }
    }
}
