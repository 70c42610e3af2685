/*
 * Holds two global boolean flags that any code may read or set.
 */
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.Launcher.Core
{
    [ExcludeFromCodeCoverage]
    public static class BehaviorStateStore
    {
        public static bool AUTO_LOGIN_IF_REMEMBERED;
        public static bool IS_MANUALLY_CHANGED;
    }
}
