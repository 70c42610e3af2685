using System.Collections.Generic;
using System.Linq;
using ConfigurationImporter.Models;
using Ixnoria.Common.Configuration;

namespace ConfigurationImporter
{
    /// <summary>
    /// Imports the settings other programs on this computer hold. Of the parts, the database is
    /// found on disk by ThirdPartyDbParamsExtractor; a part nothing was found for has no result.
    /// </summary>
    public class ConfigurationImporter
    {
        private readonly IThirdPartyDbParamsExtractor _dbParamsExtractor;
        private readonly List<ConfigurationImportResult> _results = new List<ConfigurationImportResult>();

        public ConfigurationImporter() : this(new ThirdPartyDbParamsExtractor())
        {
        }

        public ConfigurationImporter(IThirdPartyDbParamsExtractor dbParamsExtractor)
        {
            _dbParamsExtractor = dbParamsExtractor;
        }

        public void ImportConfiguration()
        {
            _results.Clear();
            var dbParams = _dbParamsExtractor.TryExtractDbParams().GetAwaiter().GetResult();
            if (dbParams.DbParams != null)
            {
                _results.Add(new ConfigurationImportResult($"{dbParams.ThirdPartyAppType}", dbParams.IsSuccessful,
                    new DatabaseConfiguration(dbParams.DbParams), ConfigurationSourceEnum.KOMPAS, ConfigurationPartEnum.Database));
            }
        }

        /// <summary>
        /// Null when nothing of that part was imported from that source.
        /// </summary>
        public ConfigurationImportResult GetSpecifiedResult(ConfigurationSourceEnum source, ConfigurationPartEnum part)
            => _results.LastOrDefault(x => x.Source == source && x.Type == part);
    }
}
