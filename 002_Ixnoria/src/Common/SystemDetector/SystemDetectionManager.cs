using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.SystemDetector.Data;
using Ixnoria.Common.SystemDetector.Interfaces;

namespace Ixnoria.Common.SystemDetector
{
    /// <summary>
    /// Finds the installed program, then reads its database settings; full success needs both.
    /// </summary>
    internal class SystemDetectionManager : ISystemDetectionManager
    {
        private readonly IAlienSoftwareSeeker _alienSoftwareSeeker;
        private readonly IConfigurationParser _configurationParser;

        public SystemDetectionManager(IAlienSoftwareSeeker alienSoftwareSeeker, IConfigurationParser configurationParser)
        {
            _alienSoftwareSeeker = alienSoftwareSeeker;
            _configurationParser = configurationParser;
        }

        public SystemData DetectSystem(IConnectionStringData connectionStringDataContainer, int secondsToWait, string startSearchPath = null)
        {
            var systemData = new SystemData { CurrAppData = _alienSoftwareSeeker.GetAlienSoftwareData(secondsToWait, startSearchPath) };
            if (systemData.CurrAppData == null)
                return systemData;

            systemData.DBData = _configurationParser.ParseConfiguration(connectionStringDataContainer, systemData.CurrAppData);
            systemData.IsFullSuccess = systemData.DBData != null;
            return systemData;
        }
    }
}
