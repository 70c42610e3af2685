/*
 * Downloads sprawy for one input from whichever third-party database is configured, and times the
 * download. GetSprawy reads the database info and lets PickDownloader choose the KK or KSQL
 * downloader by its third-party type. It takes the sprawy and diagnostics from the returned
 * DALResult, then hands the sprawy with the input config to the raw repo retriever before
 * returning them. Measuring starts before the downloader is picked and is stopped in a finally
 * block.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DALData.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Data;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

namespace Ixnoria.TheOverlord.DALData;

internal class DALManager : IDALManager
{
    readonly IOverlordDiagnosticsManager _overlordDiagnosticsManager;
    readonly IDBInfoService              _dbInfoService;
    readonly IRawRepoRetriever           _rawRepoRetriever;
    readonly IKKDownloader               _kkDownloader;
    readonly IKSQLDownloader             _ksqlDownloader;



    public DALManager(
        IOverlordDiagnosticsManager overlordDiagnosticsManager,
        IDBInfoService              dbInfoService,
        IRawRepoRetriever           rawRepoRetriever,
        IKKDownloader               kkDownloader,
        IKSQLDownloader             ksqlDownloader)
    {
        _overlordDiagnosticsManager = overlordDiagnosticsManager;
        _dbInfoService              = dbInfoService;
        _rawRepoRetriever           = rawRepoRetriever;
        _kkDownloader               = kkDownloader;
        _ksqlDownloader             = ksqlDownloader;
    }



    public ISprawa[] GetSprawy(InputData input, IDalNotificationToken dalToken)
    {
        DBInfo                dbInfo          = _dbInfoService.GetDbInfo();
        // Stays null if picking or downloading throws, so the stop call then receives no
        // diagnostics.
        DownloadingDiagnostics diagnostics    = null;

        _overlordDiagnosticsManager.StartMeasuringDownloading();
        try
        {
            IDALDownloader dalDownloader      = PickDownloader(dbInfo.ThirdPartyAppType);

            DALResult result = dalDownloader.DownloadSprawy(input, dalToken);

            diagnostics                       = result.Diagnostics;

            ISprawa[] sprawy                  = result.Sprawy;

            // Runs after diagnostics are captured, so a failure here still reports them when
            // measuring stops.
            _rawRepoRetriever.Retrieve(sprawy, input.Config);

            return sprawy;
        }
        finally
        {
            _overlordDiagnosticsManager.StopMeasuringDownloading(diagnostics);
        }
    }


    /// <summary>
    /// Maps the database's third-party type to one of the two injected downloaders.
    /// </summary>
    IDALDownloader PickDownloader(global::Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EMelnotor thirdPartyType)
    {
        switch (thirdPartyType)
        {
            case global::Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EMelnotor.KancelariaKomornika:
                return _kkDownloader;
            case global::Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EMelnotor.KomornikSQL:
                return _ksqlDownloader;
        }

        // Any third-party type other than the two handled above ends here, inside the measured
        // span.
        throw new global::Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.WrongThirdPartyAppException(thirdPartyType);
    }
}
