using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.SystemDetector.Interfaces;

namespace Ixnoria.Common.SystemDetector
{
    /// <summary>
    /// Reads the connection string that the installation keeps in its folder; the container, when given, is filled and returned.
    /// </summary>
    internal abstract class DbInfoSeekerBase : IDbInfoSeeker, ILoggable
    {
        protected abstract string FindConnectionString(string pathToAlienAppDir);

        /// <summary>
        /// Null when the folder holds no readable settings.
        /// </summary>
        public IConnectionStringData GetDBData(IConnectionStringData connectionStringDataContainer, string pathToAlienAppDir)
        {
            IConnectionStringData found = null;
            try
            {
                if (Directory.Exists(pathToAlienAppDir))
                    found = ConnectionStringReader.Default.GetConnectionStringData(FindConnectionString(pathToAlienAppDir));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is XmlException)
            {
                this.LogError(ex);
            }
            if (found == null || connectionStringDataContainer == null)
                return found;

            connectionStringDataContainer.Server = found.Server;
            connectionStringDataContainer.Port = found.Port;
            connectionStringDataContainer.Database = found.Database;
            connectionStringDataContainer.Login = found.Login;
            connectionStringDataContainer.Password = found.Password;
            connectionStringDataContainer.IsPostgres = found.IsPostgres;
            connectionStringDataContainer.TrustedConnection = found.TrustedConnection;
            return connectionStringDataContainer;
        }
    }

    /// <summary>
    /// KK is taken to keep its SQL Server settings in a data link file (*.udl, an assumption of this module): the first line that is no section or comment.
    /// </summary>
    internal class KKDbInfoSeeker : DbInfoSeekerBase, IKKDbInfoSeeker
    {
        protected override string FindConnectionString(string pathToAlienAppDir)
            => Directory.EnumerateFiles(pathToAlienAppDir, "*.udl")
                .SelectMany(File.ReadLines)
                .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x) && !x.StartsWith("[") && !x.StartsWith(";"));
    }

    /// <summary>
    /// KSQL is taken to keep its settings in an application configuration file (*.config, connectionStrings; an assumption of this module), on SQL Server or PostgreSQL.
    /// </summary>
    internal class KSQLDbInfoSeeker : DbInfoSeekerBase, IKSQLDbInfoSeeker
    {
        protected override string FindConnectionString(string pathToAlienAppDir)
            => Directory.EnumerateFiles(pathToAlienAppDir, "*.config")
                .SelectMany(x => XDocument.Load(x).Descendants("connectionStrings").Elements("add"))
                .Select(x => (string)x.Attribute("connectionString"))
                .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
    }
}
