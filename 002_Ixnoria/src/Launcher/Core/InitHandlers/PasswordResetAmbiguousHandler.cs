/*
 * Claims the PasswordResetAmbiguityResolveRequired action with an empty Handle, so it never
 * signals a success or fail handler itself.
 */
using Ixnoria.Launcher.Core.Mediators;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    class PasswordResetAmbiguousHandler : InitHandlerBase
    {
        public PasswordResetAmbiguousHandler(
        ) : base(ActionTypeEnum.PasswordResetAmbiguityResolveRequired)
        {
            
        }

        public override void Handle(object data)
        {
        }
    }
}
