using System.Resources;

namespace Ixnoria.Launcher.Core.Properties
{
    /// <summary>
    /// The vendor's code-signing certificates that ApplicationLauncher checks a program against
    /// before it starts it. They are not part of the sources: until they are embedded as the
    /// resources "publicKey" and "publicKeyNEW", reading them throws and every launch is refused.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager _resourceManager =
            new ResourceManager("Ixnoria.Launcher.Core.Properties.Resources", typeof(Resources).Assembly);

        internal static byte[] publicKey => (byte[])_resourceManager.GetObject(nameof(publicKey));

        internal static byte[] publicKeyNEW => (byte[])_resourceManager.GetObject(nameof(publicKeyNEW));
    }
}
