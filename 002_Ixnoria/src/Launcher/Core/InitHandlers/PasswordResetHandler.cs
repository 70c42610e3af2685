/*
 * Claims the PasswordResetRequired action but does nothing in Handle; progress comes from the
 * password reset mediator's events instead. A finished reset sends null to the success handler,
 * and an ambiguous reset sends null to the fail handler.
 */
using Ixnoria.Launcher.Core.Mediators;

namespace Ixnoria.Launcher.Core.InitHandlers;

internal class PasswordResetHandler : InitHandlerBase
{
    public PasswordResetHandler(
        PasswordResetMediator passwordResetMediator
    ) : base(ActionTypeEnum.PasswordResetRequired)
    {
        passwordResetMediator.PasswordResetFinished +=
            RegisterMediator_RegisterFinished;

        passwordResetMediator.PasswordResetAmbiguous +=
            PasswordResetMediator_PasswordResetAmbiguous;
    }

    private void PasswordResetMediator_PasswordResetAmbiguous()
    {
        OnFailHandler?.HandleWithAction(null);
    }

    private void RegisterMediator_RegisterFinished()
    {
        OnSuccessHandler?.HandleWithAction(null);
    }

    public override void Handle(object data)
    {
    }
}
