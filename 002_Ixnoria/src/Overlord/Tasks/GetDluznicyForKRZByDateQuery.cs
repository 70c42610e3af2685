using Ixnoria.Overlord.Core.Processor;

using System;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania dłużników do powiadomień KRZ dla danej daty wpływu
/// </summary>
public sealed class GetDluznicyForKRZByDateQuery : IOverlordTask<IEnumerable<Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoKRZExtend>>
{
	/// <param name="dataWplywu">Data wpływu</param>
	public GetDluznicyForKRZByDateQuery(DateTime dataWplywu)
	{
        // The whole DateTime is stored, time part included; nothing here strips the time, so
        // callers wanting a single day should pass a date-only value.
        this.DataWplywu = dataWplywu;
	}

	/// <inheritdoc cref="GetDluznicyForKRZByDateQuery(DateTime)"/>
	public DateTime DataWplywu { get; }
}
