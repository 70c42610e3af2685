/*
 * Checks whether the current Windows identity belongs to the built-in Administrators role.
 */
using System.Security.Principal;

namespace Ixnoria.Utils
{
    public static class MyPrincipals
    {
        public static bool IsAdministrator()
        {
            var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);
            bool isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);

            return isAdmin;
        }
    }
}
