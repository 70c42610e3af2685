/*
 * Downloads sprawy from the KK database for one input. Requirements derived from the input pick
 * the column types and whether Ksp and Porta records are fixed. Those settings configure a
 * KKDBRepositoriesBuilder, which is then built for the input's sprawa ids with the notification
 * token and wrapped in a DALResult.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements;
using Ixnoria.TheOverlord.Configuration.ModuleSettings;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding;
using Ixnoria.TheOverlord.DALData.Interfaces;
using System.Linq;

namespace Ixnoria.TheOverlord.DALData;

internal class KKDALDownloader : IKKDownloader
{
    #region [Fields]
    readonly IDALRequirementsManager<KKDALRequirements> _requirementsManager;    
    #endregion


    public KKDALDownloader(IDALRequirementsManager<KKDALRequirements> requirementsManager)
    {
        _requirementsManager = requirementsManager;
    }

    public DALResult DownloadSprawy(InputData input, IDalNotificationToken dalToken)
    {
        KKDALRequirements requirements = _requirementsManager.GetRequirememnts(input);

        var builder = KKDBRepositoriesBuilder
            .Create()
            .Add(requirements.TypesOfColumnsToDownload)
            .FixKspAndPortaRecords(requirements.FixKspRecords);

        // Stays null when diagnostics are off, so the result's Diagnostics is then null through
        // the ?. below.
        DataBox<DownloadingDiagnostics> diagnostics = null;

        if (input.Config.RunDiagnostics)
            builder.ExtractDiagnosticsData(out diagnostics);


        Sprawy[] sprawy = builder.Build(input.IdSpraw, dalToken);    
        // ToArray copies into a new Sprawy array, which is then stored as the ISprawa[] of the
        // result.
        Sprawy[] repos  = sprawy.ToArray();

        return new DALResult
        {
            Sprawy      = repos,
            Diagnostics = diagnostics?.Thingy1
        };
    }
}
