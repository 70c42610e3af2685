/*
 * Exposes the assembly that contains this class and its namespace.
 */
using System.Reflection;

namespace Ixnoria.Overlord.DAL.KSQL.Models;

#pragma warning disable
public static class _AssemblyHook
{
    public static Assembly CurrentAssembly => typeof(_AssemblyHook).Assembly;
}
