using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania dłużników po <see cref="IdSprawy"/>
/// </summary>
public sealed class GetDluznicyByIdSprawyQuery : IOverlordTask<IEnumerable<Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoKRZExtend>>
{
	/// <param name="idSprawy">Identyfikator sprawy</param>
	public GetDluznicyByIdSprawyQuery(int idSprawy)
	{
        // The id is stored unchecked; results come back in the extended KRZ shape, the same one
        // the date-based KRZ query returns.
        this.IdSprawy = idSprawy;
	}

	/// <inheritdoc cref="GetDluznicyByIdSprawyQuery(int)"/>
	public int IdSprawy { get; }
}
