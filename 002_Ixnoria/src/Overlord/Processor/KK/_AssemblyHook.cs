/*
 * Gives other code a handle on the assembly this class is in.
 */
using System.Reflection;

namespace Ixnoria.Overlord.Processor.KK
{
    public static class _AssemblyHook
    {
        public static Assembly CurrentAssembly => typeof(_AssemblyHook).Assembly;
    }
}
