using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding
{
	/// <summary>
	/// The entity types a repository is asked to load.
	/// </summary>
	public class RepositoryConfig
	{
		private readonly HashSet<Type> _includedTypes;

		public RepositoryConfig()
		{
			_includedTypes = new HashSet<Type>();
		}

		public void Include<T>() => Include(typeof(T));

		public void Include(Type type) => _includedTypes.Add(type);

		/// <summary>
		/// Includes every entity type of the context's model except those given.
		/// </summary>
		public void IncludeEntireContext(DbContext context, IEnumerable<Type> exceptThose = null)
		{
			var excluded = exceptThose?.ToArray() ?? Array.Empty<Type>();
			foreach (var type in context.Model.GetEntityTypes().Select(x => x.ClrType).Except(excluded))
				Include(type);
		}

		public bool IsIncluded<T>() => IsIncluded(typeof(T));

		public bool IsIncluded(Type type) => _includedTypes.Contains(type);

		public Type[] GetIncludedTypes() => _includedTypes.OrderBy(x => x.Name).ToArray();
	}
}
