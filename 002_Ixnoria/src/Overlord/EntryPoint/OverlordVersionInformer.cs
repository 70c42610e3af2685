/*
 * Reports the version stamped on this class's assembly.
 */
using System;

namespace Ixnoria.Overlord.EntryPoint;

public static class OverlordVersionInformer
{
    public static Version GetVersion()
    {
        return typeof(OverlordVersionInformer).Assembly.GetName().Version;
    }
}
