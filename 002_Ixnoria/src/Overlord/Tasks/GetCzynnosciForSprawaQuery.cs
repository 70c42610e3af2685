using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The activities of one case, one page of them in the given order.
	/// </summary>
	public sealed class GetCzynnosciForSprawaQuery(int noSprawy, int paginacjaIndex, int paginacjaLimit, SharedOrderBy<CzynnoscDluznika> orderBy) : IOverlordTask<SharedQueryResult<CzynnoscDluznika>>
	{
		public int NoSprawy { get; } = noSprawy;
		public int PaginacjaIndex { get; } = paginacjaIndex;
		public int PaginacjaLimit { get; } = paginacjaLimit;
		public SharedOrderBy<CzynnoscDluznika> OrderBy { get; } = orderBy;
	}
}
