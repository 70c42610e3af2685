using System;
using Ixnoria.Overlord.Core.Attributes;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ixnoria.Overlord.EntryPoint;

public static class UsedTablesInformer
{
    public static string[] GetUsedTablesKK()
    {
        return GetUsedTablesCore(typeof(Ixnoria.Overlord.Processor.KK._AssemblyHook), typeof(Ixnoria.Overlord.DAL.KK.Models._AssemblyHook));
    }
    public static string[] GetUsedTablesKSQL()
    {
        return GetUsedTablesCore(typeof(Ixnoria.Overlord.Processor.KSQL._AssemblyHook), typeof(Ixnoria.Overlord.DAL.KSQL.Models._AssemblyHook));
    }

    /// <summary>
    /// Collects table names from the system's handlers and models, looking at UsedTablesAttribute and
    /// TableNameAttribute, inherited ones included. A type may carry both attributes.
    /// </summary>
    private static string[] GetUsedTablesCore(Type processorHook, Type modelsHook)
    {
        // GetTypes throws ReflectionTypeLoadException if any type in either assembly cannot be
        // loaded.
        // The KK and KSQL handlers and models share one assembly, so each system's types are those
        // under its hook's namespace.
        var types = new[] { processorHook, modelsHook }.SelectMany(hook => hook.Assembly.GetTypes().Where(x => x.Namespace?.StartsWith(hook.Namespace!) == true)).ToArray();
        var usedTables = new List<string>();
        foreach (var type in types)
        {
            if (type.GetCustomAttributes(typeof(UsedTablesAttribute), true).FirstOrDefault() is UsedTablesAttribute usedTablesAttribute)
            {
                // Skips a null or empty TableNames list.
                if (usedTablesAttribute.TableNames?.Any() == true)
                { usedTables.AddRange(usedTablesAttribute.TableNames); }
            }
            if (type.GetCustomAttributes(typeof(TableNameAttribute), true).FirstOrDefault() is TableNameAttribute tableNameAttribute)
            {
                usedTables.Add(tableNameAttribute.TableName);
            }
        }
        // Drops null, empty and whitespace names, then removes exact duplicates and sorts.
        // Case-sensitive, so "Sprawy" and "sprawy" both stay.
        return usedTables.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().OrderBy(x => x).ToArray();
    }
}
