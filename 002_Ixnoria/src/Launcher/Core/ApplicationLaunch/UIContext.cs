/*
 * An internal enum: Execute is 0 and Install is 1.
 */
namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    enum UIContext
    {
        Execute = 0,
        Install
    }
}
