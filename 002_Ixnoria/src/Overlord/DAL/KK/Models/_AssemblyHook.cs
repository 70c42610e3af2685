/*
 * Gives static access to the assembly containing these model types.
 */
using System.Reflection;

namespace Ixnoria.Overlord.DAL.KK.Models;

public static class _AssemblyHook
{
    public static Assembly CurrentAssembly => typeof(_AssemblyHook).Assembly;
}
