/*
 * Creates a case through the mediator.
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
	/// Both account numbers are optional and are passed on unchanged, null included. The office id,
	/// category, date and name parts are required, and the insert command returns an integer.
	/// </summary>
	public async Task<FunctionResult<int>> InsertSprawaAsync(
		int idOrdzUrzedu,
		EKategoriaSprawy ekategoriaSprawy,
		DateTime dataSprawy,
		string u1Imie,
		string u1Nazwisko,
		string? nrRachunkuContaZnederControlNumber,
		string? nrRachunkuZaSciaganieNaleznosci,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertSprawaCommand, int>(
			new InsertSprawaCommand(
				idOrdzUrzedu,
				ekategoriaSprawy,
				dataSprawy,
				u1Imie,
				u1Nazwisko,
				nrRachunkuContaZnederControlNumber,
				nrRachunkuZaSciaganieNaleznosci),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
