/*
 * Adds a file-existence check to the Overlord class, routed through the mediator.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// Sends the case id, name and extension as separate values; the answer comes back as a boolean
	/// inside the FunctionResult.
	/// </summary>
	public async Task<FunctionResult<bool>> IsFileExistsAsync(int idPoznanskaSprawa, string nazwa, string rozszerzenie, CancellationToken cancellationToken, bool throwIfNegativeResult = true)
		=> (await _overlordMediator.ExecuteTaskAsync<IsFileExistsQuery, bool>(
			new IsFileExistsQuery(
				idPoznanskaSprawa,
				nazwa,
				rozszerzenie
				),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
