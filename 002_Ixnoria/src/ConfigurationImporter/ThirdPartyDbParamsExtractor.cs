/*
 * Looks for a third-party application installation and reports its type and database connection
 * data. Both public overloads get a detection service from SystemDetectionVault and run an
 * asynchronous detection with a timeout and an optional starting search path. The outcome then
 * goes through one shared mapping step into an immutable result object. The second overload also
 * hands caller-supplied connection-string data to the detector.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.SystemDetector.EntryPoint;
using Microsoft.Extensions.DependencyInjection;

namespace ConfigurationImporter
{

    public class ThirdPartyDbParamsExtractor : IThirdPartyDbParamsExtractor
    {

        /// <summary>
        /// timeoutSeconds defaults to 120 and startSearchPath to null. Both are forwarded
        /// unchanged, so their meaning and limits are those of DetectSystemAsync.
        /// </summary>
        public async Task<ThirdPartyDbParamsExtractorResult> TryExtractDbParams(
            int timeoutSeconds = 120,
            string startSearchPath = null)
        {
            var systemDetectService =
                SystemDetectionVault.Enter();

            var systemData =
                await systemDetectService.DetectSystemAsync(timeoutSeconds, startSearchPath);

            return ParseSystemData(systemData);

        }

        public async Task<ThirdPartyDbParamsExtractorResult> TryExtractDbParams(
            IConnectionStringData connectionStringData,
            int timeoutSeconds = 120,
            string startSearchPath = null)
        {
            var systemDetectService =
                SystemDetectionVault.Enter();

            var systemData =
                await systemDetectService.DetectSystemAsync(connectionStringData, timeoutSeconds, startSearchPath);

            return ParseSystemData(systemData);

        }


        private ThirdPartyDbParamsExtractorResult ParseSystemData(Ixnoria.Common.SystemDetector.Data.SystemData? systemData)
        {
            // Null-conditional access means a null detection result, or one without current
            // application data, yields a null type and null params instead of throwing. Success is
            // false unless IsFullSuccess is true, so a partial detection still returns whatever
            // type and database data it found.
            return new ThirdPartyDbParamsExtractorResult(systemData?.CurrAppData?.Type, systemData?.DBData,
                systemData?.IsFullSuccess ?? false);
        }
        
    }

    public class ThirdPartyDbParamsExtractorResult
    {

        private readonly EMelnotor? thirdPartyAppType;

        private readonly IConnectionStringData? dbParams;

        private readonly bool isSuccessful;

        public ThirdPartyDbParamsExtractorResult(EMelnotor? thirdPartyAppType, IConnectionStringData? dbParams, bool isSuccessful)
        {
            this.thirdPartyAppType = thirdPartyAppType;
            this.dbParams = dbParams;
            this.isSuccessful = isSuccessful;
        }

        public EMelnotor? ThirdPartyAppType => thirdPartyAppType;

        public IConnectionStringData? DbParams => dbParams;

        public bool IsSuccessful => isSuccessful;

    }
}
