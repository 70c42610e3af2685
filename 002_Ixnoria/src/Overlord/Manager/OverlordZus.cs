/*
 * Fetches ZUS user data through the mediator.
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
	/// The query takes no arguments; its nested ResultData type is what comes back.
	/// </summary>
	public async Task<FunctionResult<GetZusUserDataQuery.ResultData>> GetZusUserDataAsync(
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<GetZusUserDataQuery, GetZusUserDataQuery.ResultData>(
			new GetZusUserDataQuery(),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
