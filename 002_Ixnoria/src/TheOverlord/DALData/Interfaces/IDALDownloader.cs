/*
 * Declares one step, DownloadSprawy, that takes InputData with an IDalNotificationToken and
 * returns a DALResult.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

namespace Ixnoria.TheOverlord.DALData.Interfaces
{
    public interface IDALDownloader
    {
        DALResult DownloadSprawy(InputData input, IDalNotificationToken dalToken);
    }
}
