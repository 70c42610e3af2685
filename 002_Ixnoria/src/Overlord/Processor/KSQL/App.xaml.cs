/*
 * Exposes the assembly that holds this code through a static property.
 */
using System.Reflection;


namespace Ixnoria.Overlord.Processor.KSQL
{
    public static class _AssemblyHook
    {
        public static Assembly CurrentAssembly => typeof(_AssemblyHook).Assembly;
    }
}
