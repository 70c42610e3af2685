using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// One page of a query's rows (the index counts from 1) and the number of rows on all pages.
	/// </summary>
	public sealed class SharedQueryResult<T>(IEnumerable<T> items, int totalCount)
	{
		public IEnumerable<T> Items { get; } = items;
		public int TotalCount { get; } = totalCount;

		public static SharedQueryResult<T> FromRows(IEnumerable<T> rows, int paginacjaIndex, int paginacjaSize, SharedOrderBy<T> orderBy)
		{
			var ordered = orderBy.Apply(rows).ToArray();
			return new SharedQueryResult<T>(ordered.Skip((paginacjaIndex - 1) * paginacjaSize).Take(paginacjaSize).ToArray(), ordered.Length);
		}
	}
}
