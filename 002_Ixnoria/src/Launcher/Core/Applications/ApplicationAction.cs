namespace Ixnoria.Launcher.Core.Applications;

/// <summary>
/// Container for possible actions
/// </summary>
public enum ApplicationAction
{
    /// <summary>
    /// None, the default, leaves the choice of action to the handler.
    /// </summary>
    None,
    Install,
    Update,
    DependencyResolve
}
