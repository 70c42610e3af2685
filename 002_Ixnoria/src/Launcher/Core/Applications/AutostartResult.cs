/*
 * Internal results of an autostart. Unknown is 0 and so the default.
 */
namespace Ixnoria.Launcher.Core.Applications;

enum AutostartResult 
{
    Unknown,
    WrongState,
    FailedToStart,
    Success
}
