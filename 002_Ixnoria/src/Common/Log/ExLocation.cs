using System.Runtime.CompilerServices;

namespace Ixnoria.Common.Log
{
    /// <summary>
    /// The member a log entry comes from, filled in by the compiler at the call.
    /// </summary>
    public static class ExLocation
    {
        public static string Create([CallerMemberName] string memberName = null) => memberName;
    }
}
