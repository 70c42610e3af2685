/*
 * Reads the TargetFrameworkAttribute of one assembly and maps its framework name to an EFramework
 * value. Each public pair picks the assembly, which is the caller of the method, the assembly
 * holding this class or the process entry assembly, and hands it to GetInternal. The overloads
 * with an out parameter pass on any exception caught there, while the others drop it. GetInternal
 * catches every exception and turns it into UNKNOWN plus that exception; a missing attribute gives
 * UNKNOWN with no exception.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;

namespace Ixnoria.Utils;

/// <summary>
/// To jest eksperyment, bez wcześniejszych testów nie używać.
/// </summary>
[Obsolete("To jest eksperyment, nawet nie wiadomo czy można na tym polegać. Bez wcześniejszych testów nie używać.")]
public static class FrameworkGetter
{
    public static EFramework GetFromCallingAssembly()
    {
        // GetCallingAssembly here yields the assembly of the code that called
        // GetFromCallingAssembly, not this library.
        var callingAssembly = Assembly.GetCallingAssembly();
        var (type, ex) = GetInternal(callingAssembly);

        return type;
    }
    
    public static EFramework GetFromCallingAssembly(out Exception ex)
    {
        var callingAssembly = Assembly.GetCallingAssembly();
        var (type, ex1) = GetInternal(callingAssembly);

        ex = ex1;
        return type;
    }
    
    public static EFramework GetFromExecutingAssembly()
    {
        // This is always the assembly containing FrameworkGetter, whatever code calls it.
        var callingAssembly = Assembly.GetExecutingAssembly();
        var (type, ex) = GetInternal(callingAssembly);

        return type;
    }

    public static EFramework GetFromExecutingAssembly(out Exception ex)
    {
        var callingAssembly = Assembly.GetExecutingAssembly();
        var (type, ex1) = GetInternal(callingAssembly);

        ex = ex1;
        return type;
    }

    public static EFramework GetFromEntryAssembly()
    {
        // GetEntryAssembly can return null, for example when the process was started from
        // unmanaged code; GetInternal then fails on the null reference and returns UNKNOWN
        // together with that exception.
        var callingAssembly = Assembly.GetEntryAssembly();
        var (type, ex) = GetInternal(callingAssembly);

        return type;
    }
    
    public static EFramework GetFromEntryAssembly(out Exception ex)
    {
        var callingAssembly = Assembly.GetEntryAssembly();
        var (type, ex1) = GetInternal(callingAssembly);

        ex = ex1;
        return type;
    }

    private static (EFramework, Exception?) GetInternal(Assembly ass)
    {
        try
        {
            // With no such attribute the name is never read and UNKNOWN comes back with a null
            // exception.
            var attribute = ass.CustomAttributes.FirstOrDefault(x => x.AttributeType == typeof(TargetFrameworkAttribute));
            if (attribute is null)
            {
                return (EFramework.UNKNOWN, null);
            }

            // Matching is on the lowercased framework name argument, and the order of checks decides ties:
            // text containing both "framework" and "core" counts as DotNetFramework.
            var str = (attribute.ConstructorArguments.FirstOrDefault().Value?.ToString() ?? string.Empty).ToLower();

            if (str.Contains("framework"))
            {
                return (EFramework.DotNetFramework, null);
            }

            if (str.Contains("standard"))
            {
                return (EFramework.DotNetStandard, null);
            }

            if (str.Contains("core"))
            {
                return (EFramework.DotNetCore, null);
            }

            return (EFramework.OTHER, null);
        }
        catch (Exception e)
        {
            return (EFramework.UNKNOWN, e);
        }
    }
}
