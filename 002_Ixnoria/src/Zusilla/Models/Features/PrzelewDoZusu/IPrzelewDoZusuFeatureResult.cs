/*
 * The result of one PrzelewDoZusu run. It holds the NadawcaPrzelewuInfo lookup as a chunk result
 * wrapping IKomornikInfo, one result per Rachunek, an unexpected-error flag, and IsSuccess.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.KomornikInfo;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using Ixnoria.Zusilla.Models.ThirdParty;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Features.PrzelewDoZusu
{
    public interface IPrzelewDoZusuFeatureResult
    {
        IPrzelewDoZusuChunkResult<IKomornikInfo> NadawcaPrzelewuInfoResult { get; }
        IReadOnlyCollection<IPrzelewDoZusuFeatureSingleRachunekResult> RachunkiResults { get; }
        bool UnexpectedErrorOccured { get; }

        bool IsSuccess();
    }
}
