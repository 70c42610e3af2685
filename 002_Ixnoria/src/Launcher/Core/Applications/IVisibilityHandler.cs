using Ixnoria.WebServers.Models.ApplicationServer.Enums;

namespace Ixnoria.Launcher.Core.Applications;

/// <summary>
/// Class designed to centralize visibility checking based on VisibilityOptions.
/// </summary>
internal interface IVisibilityHandler
{
    /// <summary>
    /// Checks if object should be visible in Launcher based on VisibilityOptions.
    /// </summary>
    /// <param name="visibilityOptions"></param>
    bool ShouldBeVisible(VisibilityOptions visibilityOptions);
}
