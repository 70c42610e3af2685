using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
	/// <summary>
	/// Reads the case's activities and gives the asked page.
	/// </summary>
	[UsedTables("czynnosci")]
	internal class GetCzynnosciForSprawaQueryHandler : KKQueryTaskHandlerBase<GetCzynnosciForSprawaQuery, SharedQueryResult<CzynnoscDluznika>>
	{
		public GetCzynnosciForSprawaQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		public override async Task<FunctionResult<SharedQueryResult<CzynnoscDluznika>>> ExecuteTaskAsync(GetCzynnosciForSprawaQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// Every activity of the case is read. Paging and ordering happen in memory afterwards
			// in FromRows.
			var czynnosci = await context.QueryAsync<CzynnoscDluznika>(
				"SELECT [id czynnosc] AS CzynnoscId, [data czynnosci] AS DataCzynnosci, czynnosc AS NazwaCzynnosci FROM czynnosci WHERE [id sprawa] = @IdSprawy", new { IdSprawy = query.NoSprawy });
			// This query's page size comes from PaginacjaLimit.
			return FunctionResult<SharedQueryResult<CzynnoscDluznika>>.Success(SharedQueryResult<CzynnoscDluznika>.FromRows(czynnosci, query.PaginacjaIndex, query.PaginacjaLimit, query.OrderBy));
		}
	}
}
