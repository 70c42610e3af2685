/*
 * Returns the Overlord version synchronously, as a System.Version.
 */
using System;

namespace Ixnoria.Launcher.Common
{
    public interface IOverlordVersionGetter
    {
        Version GetOverlordVersion();
    }
}
