using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Launcher.Core
{
    /// <summary>
    /// Interface for checking external connections.
    /// </summary>
    public interface IConnectionChecker
    {
        /// <summary>
        /// Connection data for the suite database, checked by CheckConnection.
        /// </summary>
        ConnectionData IxnoriaConnectionData { get; }
        /// <summary>
        /// Connection data for the external database.
        /// </summary>
        ConnectionData ThirdPartyConnectionData { get; }

        /// <summary>
        /// Run check of existing databases if necessary.
        /// </summary>
        void CheckConnection();
    }
}
