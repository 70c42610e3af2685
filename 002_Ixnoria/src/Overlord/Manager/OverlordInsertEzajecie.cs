/*
 * Supplies the record-based overload of the ZUS transfer insert.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager;
partial class Overlord
{
	/// <summary>
	/// Unpacks each field of the parameter record into InsertPrzelewZusCommand in the order the
	/// long-parameter overload uses, so both overloads send the same command for the same values.
	/// </summary>
	public async Task<FunctionResult<IInsertPrzelewZusCommandResult>> InsertPrzelewZusAsync(
		 ParamsInsertPrzelewZusCommand prarms,
		 CancellationToken cancellationToken,
		 bool throwIfNegativeResult = true
		)
		=> (await _overlordMediator.ExecuteTaskAsync<InsertPrzelewZusCommand, IInsertPrzelewZusCommandResult>(
			new InsertPrzelewZusCommand(
				prarms.IdCzynnosci,
				prarms.DataKsiegowania,
				prarms.KwotaPrzelewu,
				prarms.OplataZaPrzelew,
				prarms.NumerRachunkuZus,
				prarms.SygnaturaZus,
				prarms.DluznikInfo,
				prarms.NadawcaPrzelewuInfo,
				prarms.OdbiorcaPrzelewuInfo
				),
			cancellationToken
			))
			.GetPositiveResultOrThrow(throwIfNegativeResult);
}
