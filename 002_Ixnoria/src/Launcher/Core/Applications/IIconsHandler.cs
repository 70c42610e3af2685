/*
 * Returns icon bytes for an application name.
 */
namespace Ixnoria.Launcher.Core.Applications;

public interface IIconsHandler
{
    public byte[] GetIconData(string applicationName);
}
