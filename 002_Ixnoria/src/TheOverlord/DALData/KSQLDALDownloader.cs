/*
 * Downloads sprawy from the KSQL database for one input, following the KK downloader's steps but
 * with no record-fixing step. The builder is configured with the required column types, optionally
 * hooked for diagnostics and built for the input's sprawa ids with the notification token. Its
 * array is stored in the DALResult as is.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements;
using Ixnoria.TheOverlord.Configuration.ModuleSettings;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding;
using Ixnoria.TheOverlord.DALData.Interfaces;

namespace Ixnoria.TheOverlord.DALData;

internal class KSQLDALDownloader : IKSQLDownloader
{
    #region [Fields]
    readonly IDALRequirementsManager<KSQLDALRequirements> _requirementsManager;
    #endregion


    public KSQLDALDownloader(IDALRequirementsManager<KSQLDALRequirements> requirementsManager)
    {
        _requirementsManager = requirementsManager;
    }

    public DALResult DownloadSprawy(InputData input, IDalNotificationToken dalToken)
    {
        KSQLDALRequirements requirements = _requirementsManager.GetRequirememnts(input);

        var builder = KSQLDBRepositoriesBuilder
            .Create()
            .Add(requirements.TypesOfColumnsToDownload);

        var result = new DALResult();
        // Left null unless RunDiagnostics is set, giving a null Diagnostics at the end.
        var diagnostics = default(DataBox<DAL.Common.RepositoryBuilding.Data.DownloadingDiagnostics>);
        if (input.Config.RunDiagnostics)
            builder.ExtractDiagnosticsData(out diagnostics);


        DAL.KSQL.KSQLModels.Sprawa[] sprawy = builder.Build(input.IdSpraw, dalToken);
        result.Sprawy = sprawy;
        result.Diagnostics = diagnostics?.Thingy1;

        return result;
    }
}
