using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania danych spraw po <see cref="SygnaturaSprawy"/>
/// </summary>
public sealed class GetSprawyBySygnaturaSprawyQuery : IOverlordTask<IEnumerable<TinySprawa>>
{
	/// <param name="sygnaturaSprawy">Nazwa sprawy oraz rok, przy czym nazwa musi być 6 cyfrowym ciągiem</param>
	public GetSprawyBySygnaturaSprawyQuery(SygnaturaSprawy sygnaturaSprawy)
	{
        // The six-digit name rule from the parameter docs is not enforced here; the signature is
        // stored as passed.
        this.SygnaturaSprawy = sygnaturaSprawy;
	}

	/// <inheritdoc cref="GetSprawyBySygnaturaSprawyQuery(SygnaturaSprawy)"/>
	public SygnaturaSprawy SygnaturaSprawy { get; }
}
