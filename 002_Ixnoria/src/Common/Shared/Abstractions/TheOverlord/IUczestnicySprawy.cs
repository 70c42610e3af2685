/*
 * Participants of one case: debtors, creditors, the IKomornik exposed as Klient, and the receiving
 * and sending authorities. Representatives and third-party debtors come from methods that return
 * arrays instead of list properties.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IUczestnicySprawy : ISprawaRelated
{
	IReadOnlyList<IDluznik> Dluznicy { get; }

	IReadOnlyList<IWierzyciel> Wierzyciele { get; }

	IKomornik Klient { get; }

	IOrganDoKtoregoPrzekazujemySprawe OrganDoKtoregoPrzekazujemySprawe { get; }

	IOrganOdKtoregoPrzekazanoSprawe OrganOdKtoregoPrzekazanoSprawe { get; }

	IPelnomocnik[] GetPelnomocnicy();

	ITrzeciodluznik[] GetTrzeciodluznicy();
}
