using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The property a paged query is ordered by, ascending unless descending is set.
	/// </summary>
	public sealed class SharedOrderBy<T>(Expression<Func<T, object>> property, bool descending)
	{
		public Expression<Func<T, object>> Property { get; } = property;
		public bool Descending { get; } = descending;

		public IEnumerable<T> Apply(IEnumerable<T> rows)
		{
			var key = Property.Compile();
			return Descending ? rows.OrderByDescending(key) : rows.OrderBy(key);
		}
	}
}
