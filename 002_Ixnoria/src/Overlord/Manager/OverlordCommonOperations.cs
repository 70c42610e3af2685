/*
 * Adds a case status change to the Overlord class; EStatusSprawy in this file is a local alias for
 * EStanSprawy.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Common.Shared.Abstractions.Enums;
using EStatusSprawy = Ixnoria.Common.Shared.Abstractions.Enums.EStanSprawy;

namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// Every optional argument, null included, is copied into ChangeStatusSprawyCommand unchanged.
	/// Only the case and user numbers are required, and the resulting Czynnosc container is
	/// returned.
	/// </summary>
	public async Task<FunctionResult<Ixnoria.Common.Shared.DataContainers.Czynnosc>> ChangeStatusSprawyAsync(
		int noSprawy,
		int noUzytkownika,
		ETypCzynnosci? typCzynnosci,
		int? noStatusuUzytkownika,
		EStatusSprawy? noStatusuSprawy,
		DateTime? dataCzynnosci,
		string? nazwaCzynnosci,
		string? trescCzynnosci,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<ChangeStatusSprawyCommand, Ixnoria.Common.Shared.DataContainers.Czynnosc>(
			new ChangeStatusSprawyCommand(
				noSprawy,
				noUzytkownika,
				typCzynnosci,
				noStatusuUzytkownika,
				noStatusuSprawy,
				dataCzynnosci,
				nazwaCzynnosci,
				trescCzynnosci
				),
			 cancellationToken
			 ))
			 .GetPositiveResultOrThrow(throwIfNegativeResult);
}
