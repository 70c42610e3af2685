/*
 * Pages through a case's activities via the mediator.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;


namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// Defaults to page 1 with a limit of 20; when orderBy is missing, rows are sorted by
	/// CzynnoscId with the flag set to false. The rows come back as CzynnoscDluznika inside a
	/// SharedQueryResult.
	/// </summary>
	public async Task<FunctionResult<SharedQueryResult<CzynnoscDluznika>>> GetCzynnosciForSprawaAsync(
		int noSprawy,
		CancellationToken cancellationToken,
		int paginacjaIndex = 1,
		int paginacjaLimit = 20,
		SharedOrderBy<CzynnoscDluznika>? orderBy = null,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<GetCzynnosciForSprawaQuery, SharedQueryResult<CzynnoscDluznika>>(
			new GetCzynnosciForSprawaQuery(
				noSprawy,
				paginacjaIndex,
				paginacjaLimit,
				orderBy ?? new(x => x.CzynnoscId, false)
				),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
