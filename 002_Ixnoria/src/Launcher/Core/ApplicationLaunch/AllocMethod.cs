/*
 * An internal enum that names the two Marshal allocators, HGlobal and CoTaskMem.
 */
namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    enum AllocMethod
    {
        HGlobal,
        CoTaskMem
    }
}
