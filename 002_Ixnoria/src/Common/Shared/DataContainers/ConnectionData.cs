/*
 * Holds display state for one database connection and raises DataChanged after every refresh. One
 * Refresh overload builds the state from connection-string data and a connection test result. The
 * other copies all five properties from another IConnectionData. Either overload given null calls
 * SetDefaultValues, which restores the constructor's name and notifies listeners too.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Launcher;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class ConnectionData : IConnectionData
    {
        /// <summary>
        /// Name shown while no connection data is known; it is set once in the constructor and
        /// reused by every reset.
        /// </summary>
        private readonly string _defaultConnectionName;

        public event Action? DataChanged;

        public bool IsConnectionOk { get; private set; }
        public string ConnectionName { get; private set; }
        public string Address { get; private set; }
        public string ProblemHeader { get; private set; }
        public string ProblemHint { get; private set; }

        public ConnectionData(string connectionName)
        {
            _defaultConnectionName = connectionName;
        }

        public void Refresh(IConnectionStringData connectionStringData, bool connectionResult)
        {
            if (connectionStringData == null)
            {
                SetDefaultValues();
                return;
            }

            ConnectionName = "Połączenie: " + connectionStringData.Database;
            // A missing server becomes an empty string here, while a reset sets the address to
            // "?".
            Address = connectionStringData.Server ?? "";
            IsConnectionOk = connectionResult;
            if (!connectionResult)
            {
                // Embeds the ConnectionName assigned just above, so that assignment has to come
                // first.
                ProblemHeader = "Bazy danych nie odpowiada!\nProblem z połączeniem: " + ConnectionName;
                ProblemHint = "Spróbuj ponownie za chwilę.\nJeżeli problem nadal występuje skontaktuj się z HelpDeskiem";
            }
            DataChanged?.Invoke();
        }

        public void Refresh(IConnectionData? connectionData)
        {
            if (connectionData == null)
            {
                SetDefaultValues();
                return;
            }

            // Copies the other instance's values as they are, with no null checks, then notifies
            // listeners once.
            ConnectionName = connectionData.ConnectionName;
            Address = connectionData.Address;
            IsConnectionOk = connectionData.IsConnectionOk;
            ProblemHeader = connectionData.ProblemHeader;
            ProblemHint = connectionData.ProblemHint;
            
            DataChanged?.Invoke();
        }

        private void SetDefaultValues()
        {
            Address = "?";
            IsConnectionOk = false;
            ConnectionName = _defaultConnectionName;
            DataChanged?.Invoke();
        }
    }
}
