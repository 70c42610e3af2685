namespace Ixnoria.Launcher.Core.Applications;

/// <summary>
/// State of update.
/// </summary>
public enum CoreUpdateStateEnum
{
    /// <summary>
    /// CloseRequired means the launcher must close to finish the update.
    /// </summary>
    Unknown,
    Ready,
    Failed,
    CloseRequired
}
