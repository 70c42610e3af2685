using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding
{
	/// <summary>
	/// A table is loaded when the config includes its entity type.
	/// </summary>
	public class DefaultIncludeChecker<T_EntityToCheck, T_Config> : IIncludeChecker<T_EntityToCheck, T_Config>
		where T_EntityToCheck : IDbEntity
		where T_Config : RepositoryConfig
	{
		public virtual bool IsIncluded(T_Config config) => config.IsIncluded<T_EntityToCheck>();

		public virtual bool IsExcluded(T_Config config) => !IsIncluded(config);
	}
}
