/*
 * Severity levels ordered from Fail, which is zero, up to Good.
 */
namespace Ixnoria.Launcher.Models
{
    public enum Severity 
    {
        Fail,
        RequiresAction,
        Good
    }
}
