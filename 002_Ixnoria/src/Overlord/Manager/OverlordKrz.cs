/*
 * Compares a case's debtors with external debtor data through the mediator.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Overlord.Abstractions.Inserters;

namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// Target-typed new wraps the external debtors in the type of the query's second parameter; the
	/// result is a KomparecjaDluznikow.
	/// </summary>
	public async Task<FunctionResult<KomparecjaDluznikow>> KomparacjaDluznikowKrzAsync(
		int idSprawy,
		IEnumerable<IZewnetrznyDluznik> zewnetrzniDluznicy,
		CancellationToken cancellationToken,
		bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync(
			new KomparacjaDluznikowQuery(
				idSprawy,
				new(zewnetrzniDluznicy)
				),
			cancellationToken))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
