/*
 * Downloads cases in batches. An IInputSplitter splits the input, IDALManager fetches each piece,
 * and every returned case is wrapped in a RawSprawa. All batches are flattened into one
 * RawDataResult, which is marked failed as soon as any batch throws.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DALData.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing
{
	internal class RawSprawyProcessor : IRawSprawyProcessor, ILoggable
	{
		public RawSprawyProcessor(
			IDALManager dalManager,
			IInputSplitter dalInputSplitter
			)
		{
			_dalManager = dalManager;
			_dalInputSplitter = dalInputSplitter;
		}



		public RawDataResult GetRawData(InputData inputData, IDalNotificationToken dalToken)
		{
			var inputDatas = _dalInputSplitter.SplitInputData(inputData);

			var rawSprawas = new List<RawSprawa[]>();

			for (int i = 0; i < inputDatas.Length; i++)
			{
				this.Log("Processing batch " + (i + 1));

				var inputData2 = inputDatas[i];
				try
				{
					var sprawyArrayFromDal = _dalManager.GetSprawy(inputData2, dalToken);

					// Every wrapper gets the config of the original unsplit inputData, not the
					// config of the batch piece inputData2.
					var rawSprawyArray = sprawyArrayFromDal
						.Select(x => new RawSprawa(x, inputData.Config))
						.ToArray();

					rawSprawas.Add(rawSprawyArray);
				}
				catch (Exception e)
				{
					// Stops at the first failing batch. With three batches where the second
					// throws, the result holds only the first batch's cases plus the exception,
					// and the third batch is never fetched.
					return new RawDataResult(rawSprawas.SelectMany(x => x), e);
				}
			}

			return new RawDataResult(rawSprawas.SelectMany(x => x));
		}


		private readonly IDALManager _dalManager;
		private readonly IInputSplitter _dalInputSplitter;
	}
}
