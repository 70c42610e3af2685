/*
 * Carries the outcome of a batched download: the cases fetched so far, copied into an array, an
 * optional exception, and a success flag that is fixed by which constructor was used.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing
{
	internal class RawDataResult
	{
		/// <summary>
		/// Failure form: IsSuccessful is false even if exception is null. A null sequence leaves
		/// DownloadedSprawy null rather than empty.
		/// </summary>
		public RawDataResult(IEnumerable<RawSprawa> downloadedSprawy, Exception exception)
		{
			DownloadedSprawy = downloadedSprawy?.ToArray();
			Exception = exception;

			IsSuccessful = false;
		}

		public RawDataResult(IEnumerable<RawSprawa> downloadedSprawy)
		{
			DownloadedSprawy = downloadedSprawy?.ToArray();
			Exception = null;

			IsSuccessful = true;
		}

		public RawSprawa[] DownloadedSprawy { get; }
		public Exception Exception { get; }

		public bool IsSuccessful { get; }
	}
}
