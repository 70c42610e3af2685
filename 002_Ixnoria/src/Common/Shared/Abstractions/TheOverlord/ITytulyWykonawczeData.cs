/*
 * Groups a case's rich enforcement titles with a separate LooseRoszczenia id list.
 * GetProperRoszczenia returns claim ids as an array.
 */
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;


public interface ITytulyWykonawczeData : ISprawaRelated
{
	IReadOnlyList<int> LooseRoszczenia { get; }
	IReadOnlyList<ITytulWykonawczyRich> Tytuly { get; }
	int[] GetProperRoszczenia();
}
