/*
 * Relays the first-run account choice: having an account or needing a new one, each as its own
 * event.
 */
using System;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class FirstRunMediator
    {
        public event Action AlreadyHasAccount;
        public event Action NeedsNewAccount;

        public void AlreadyHaveAccount()
        {
            AlreadyHasAccount?.Invoke();
        }

        public void CreateAccount()
        {
            NeedsNewAccount?.Invoke();
        }
    }
}
