/*
 * Declares enums naming configuration sources and parts, plus an asynchronous contract for
 * extracting third-party database parameters, each call returning a
 * ThirdPartyDbParamsExtractorResult task.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using System.Threading.Tasks;

namespace ConfigurationImporter
{
    public enum ConfigurationSourceEnum
    {
        Unknown,
        EPU,
        KOMPAS
    }

    public enum ConfigurationPartEnum
    {
        Unknown,
        Database,
        ESad,
        Signature
    }

    public interface IThirdPartyDbParamsExtractor
    {
        Task<ThirdPartyDbParamsExtractorResult> TryExtractDbParams(int timeoutSeconds = 120, string startSearchPath = null);
        /// <summary>
        /// This overload takes caller-supplied connection data. Both overloads default to a
        /// 120-second timeout and a null search path.
        /// </summary>
        Task<ThirdPartyDbParamsExtractorResult> TryExtractDbParams(IConnectionStringData connectionStringData, int timeoutSeconds = 120, string startSearchPath = null);
    }
}
