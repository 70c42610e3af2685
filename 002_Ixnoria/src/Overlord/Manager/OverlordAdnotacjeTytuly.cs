/*
 * Adds annotation inserts to the Overlord class, routed through the mediator like its other
 * operations.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// idCzynnosci may be null; the whole idsSprawy sequence goes into one command, and the result
	/// is an integer.
	/// </summary>
	public async Task<FunctionResult<int>> InsertAdnotacjaAsync(
		ThirdPartyID? idCzynnosci, 
		IEnumerable<int> idsSprawy, 
		string tresc, 
		CancellationToken cancellationToken, 
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertAdnotacjeCommand, int>(
			new InsertAdnotacjeCommand(
				idCzynnosci,
				idsSprawy,
				tresc
				),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);

}
