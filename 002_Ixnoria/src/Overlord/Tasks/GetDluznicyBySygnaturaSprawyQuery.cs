using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania dłużników po ich <see cref="SygnaturaSprawy"/>
/// </summary>
public sealed class GetDluznicyBySygnaturaSprawyQuery
    : IOverlordTask<IEnumerable<Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoSimple>>
{
	/// <param name="sygnaturaSprawy">Sygnatura sprawy</param>
	public GetDluznicyBySygnaturaSprawyQuery(SygnaturaSprawy sygnaturaSprawy)
	{
        // The signature is stored as passed, with no null check, so a null signature is only
        // caught when the handler reads it.
        this.SygnaturaSprawy = sygnaturaSprawy;
	}

	/// <inheritdoc cref="GetDluznicyBySygnaturaSprawyQuery(SygnaturaSprawy)"/>
	public SygnaturaSprawy SygnaturaSprawy { get; }
}
