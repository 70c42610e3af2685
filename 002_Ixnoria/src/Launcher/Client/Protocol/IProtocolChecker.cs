namespace Ixnoria.Launcher.Client.Protocol
{
    /// <summary>
    /// Checks whether a protocol name is registered on this machine.
    /// </summary>
    public interface IProtocolChecker
    {
        /// <summary>
        /// Checks if protocol is registered in current environment.
        /// </summary>
        /// <param name="protocolName">Protocol name.</param>
        /// <returns></returns>
        bool CheckIfExists(string protocolName);
    }
}
