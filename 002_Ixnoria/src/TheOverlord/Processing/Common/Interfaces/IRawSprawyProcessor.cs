/*
 * Fetches raw data for an InputData and returns a RawDataResult. It also takes an
 * IDalNotificationToken from the DAL side.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface IRawSprawyProcessor
{
    RawDataResult GetRawData(InputData inputData, IDalNotificationToken dalToken);
}
