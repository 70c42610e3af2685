/*
 * Combines NadawcaPrzelewuInfoResult, one result per rachunek and an unexpected-error flag.
 * IsSuccess is true only when the first succeeded, every rachunek result succeeded and the flag is
 * false.
 */
using Ixnoria.Zusilla.Models.KomornikInfo;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Zusilla.Models.Features.PrzelewDoZusu
{
	public class PrzelewDoZusuFeatureResult : IPrzelewDoZusuFeatureResult
	{
		private PrzelewDoZusuChunkResult<IKomornikInfo> _nadawcaPrzelewuInfoResult;
		private List<PrzelewDoZusuFeatureSingleRachunekResult> _rachunkiResults;
		private bool _unexpectedErrorOccured;

		public PrzelewDoZusuChunkResult<IKomornikInfo> NadawcaPrzelewuInfoResult
		{
			get
			{
				// An unset or null value reads as NotEvenAttempted, so IsSuccess stays false until
				// a successful result is assigned.
				if(_nadawcaPrzelewuInfoResult == null)
				{
					_nadawcaPrzelewuInfoResult = PrzelewDoZusuChunkResult<IKomornikInfo>.NotEvenAttempted();
				}

				return _nadawcaPrzelewuInfoResult;
			}
			set => _nadawcaPrzelewuInfoResult = value;
		}

		public List<PrzelewDoZusuFeatureSingleRachunekResult> RachunkiResults
		{
			get => _rachunkiResults;
			set => _rachunkiResults = value;
		}

		public bool UnexpectedErrorOccured { get => _unexpectedErrorOccured; set => _unexpectedErrorOccured = value; }

		public bool IsSuccess()
		{
			return NadawcaPrzelewuInfoResult.IsSuccess()
				&& RachunkiResults.All(x => x.IsSuccess())
				&& !UnexpectedErrorOccured;
		}

		IPrzelewDoZusuChunkResult<IKomornikInfo> IPrzelewDoZusuFeatureResult.NadawcaPrzelewuInfoResult => NadawcaPrzelewuInfoResult;
		IReadOnlyCollection<IPrzelewDoZusuFeatureSingleRachunekResult> IPrzelewDoZusuFeatureResult.RachunkiResults => RachunkiResults.AsReadOnly();

		public PrzelewDoZusuFeatureResult()
		{
			_rachunkiResults = new List<PrzelewDoZusuFeatureSingleRachunekResult>();
		}
	}
}
