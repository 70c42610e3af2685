/*
 * Lists Ezajecie records through the mediator, either for a case or for a debtor.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// Returns the records linked to the given case number as a List.
	/// </summary>
	public async Task<FunctionResult<List<Ixnoria.Common.Shared.DataContainers.Ezajecie>>> SelectEZajeciaForSprawaAsync(
		int noSprawy,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<SelectEZajeciaForSprawaQuery, List<Ixnoria.Common.Shared.DataContainers.Ezajecie>>(
			new SelectEZajeciaForSprawaQuery(
				noSprawy
				),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Same query shape, keyed by debtor id instead of case number; both methods return a List of
	/// Ezajecie containers.
	/// </summary>
	public async Task<FunctionResult<List<Ixnoria.Common.Shared.DataContainers.Ezajecie>>> SelectEzajeciaForDluznikAsync(
		int idDluznika,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<SelectEzajeciaForDluznikQuery, List<Ixnoria.Common.Shared.DataContainers.Ezajecie>>(
			new SelectEzajeciaForDluznikQuery(
				idDluznika
				),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
