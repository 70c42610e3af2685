/*
 * Holds the assemblies to scan for screens and returns all of their types as one array without
 * duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

using TypesToScan = IEnumerable<Assembly>;

internal class TypesToScanGetter
{
    private readonly TypesToScan _assemblies;

    public TypesToScanGetter(IEnumerable<Assembly> assemblies)
    {
        // Copies the sequence once so it is not enumerated again; null becomes empty, so a scan
        // then yields no types.
        _assemblies = assemblies?.ToArray() ?? Array.Empty<Assembly>();
    }

    public Type[] GetTypesToScan()
    {
        return _assemblies.SelectMany(x => x.GetTypes()).Distinct().ToArray();
    }
}
