using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The debtors of one case, one page of them in the given order.
	/// </summary>
	public sealed class DaneDluznikaQuery(int idSprawy, int paginacjaIndex, int paginacjaSize, SharedOrderBy<DaneDluznika> orderBy) : IOverlordTask<SharedQueryResult<DaneDluznika>>
	{
		public int IdSprawy { get; } = idSprawy;
		public int PaginacjaIndex { get; } = paginacjaIndex;
		public int PaginacjaSize { get; } = paginacjaSize;
		public SharedOrderBy<DaneDluznika> OrderBy { get; } = orderBy;
	}
}
