using System.IO;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.SystemDetector.Data;
using Ixnoria.Common.SystemDetector.Interfaces;

namespace Ixnoria.Common.SystemDetector
{
    /// <summary>
    /// Hands the installation folder to the seeker of its program type.
    /// </summary>
    internal class ConfigurationParser : IConfigurationParser
    {
        private readonly IKKDbInfoSeeker _kkDbInfoSeeker;
        private readonly IKSQLDbInfoSeeker _ksqlDbInfoSeeker;

        public ConfigurationParser(IKKDbInfoSeeker kkDbInfoSeeker, IKSQLDbInfoSeeker ksqlDbInfoSeeker)
        {
            _kkDbInfoSeeker = kkDbInfoSeeker;
            _ksqlDbInfoSeeker = ksqlDbInfoSeeker;
        }

        public IConnectionStringData ParseConfiguration(IConnectionStringData connectionStringDataContainer, AlienSoftwareData asd)
            => GetAlienConnectionData(asd.PathToExeDir, asd.Type, connectionStringDataContainer);

        /// <summary>
        /// The path may be the program's folder or its executable.
        /// </summary>
        public IConnectionStringData GetAlienConnectionData(string pathToExe, EMelnotor type, IConnectionStringData connectionStringDataContainer = null)
        {
            var directory = Directory.Exists(pathToExe) ? pathToExe : Path.GetDirectoryName(pathToExe);
            IDbInfoSeeker seeker = type == EMelnotor.KomornikSQL ? _ksqlDbInfoSeeker : _kkDbInfoSeeker;
            return seeker.GetDBData(connectionStringDataContainer, directory);
        }
    }
}
