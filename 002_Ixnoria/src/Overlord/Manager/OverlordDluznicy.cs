/*
 * Reads, updates and inserts debtor data through the mediator. Where the command or query type
 * fixes the result type, the generic arguments are left to inference.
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
	/// Callers build the command themselves; it is forwarded unchanged, and its type decides what
	/// comes back.
	/// </summary>
	public async Task<FunctionResult> AktualizujDaneDluznikaKrzAsync(
		AktualizujDaneDluznikaCommand dluznik,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync(
			dluznik,
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Defaults to page 1 with 20 rows; when orderBy is missing, sorting falls back to IdSprawy
	/// with the flag set to false.
	/// </summary>
	public async Task<FunctionResult<SharedQueryResult<DaneDluznika>>> GetDaneDluznikaKrzAsync(
		int idSprawy,
		CancellationToken cancellationToken,
		int paginacjaIndex = 1,
		int paginacjaSize = 20,
		SharedOrderBy<DaneDluznika>? orderBy = null,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync(
			new DaneDluznikaQuery(
				idSprawy,
				paginacjaIndex,
				paginacjaSize,
				orderBy ?? new(y => y.IdSprawy, false)
				),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

	/// <summary>
	/// Builds the insert command from the external debtor and the case id; the command returns an
	/// integer.
	/// </summary>
	public async Task<FunctionResult<int>> InsertDluznikKrzAsync(
		Abstractions.Inserters.IZewnetrznyDluznik dluznik,
		int idSprawy,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertDluznikaCommand, int>(
			new InsertDluznikaCommand(
				dluznik,
				idSprawy
				),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
