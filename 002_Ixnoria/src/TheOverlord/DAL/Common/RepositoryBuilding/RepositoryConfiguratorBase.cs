using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding
{
	/// <summary>
	/// Creates a repository for the config and registers its table managers and binders.
	/// </summary>
	internal abstract class RepositoryConfiguratorBase<T_Repository, T_Config>
		where T_Repository : Repository<T_Config>
		where T_Config : RepositoryConfig
	{
		public T_Repository Configure(T_Config config, IEnumerable<int> sprawyToBuildIds, bool isDiagnosticsModeEnabled)
		{
			var repo = CreateRepo(config, isDiagnosticsModeEnabled);
			// Null ids become an empty array and duplicates are dropped, e.g. {3, 3, 7} gives {3,
			// 7}. Managers are configured before binders.
			ConfigureManagers(repo, sprawyToBuildIds?.Distinct().ToArray() ?? new int[0]);
			ConfigureBinders(repo);
			return repo;
		}

		protected abstract T_Repository CreateRepo(T_Config config, bool isDiagnosticsModeEnabled);

		protected abstract void ConfigureManagers(T_Repository repo, int[] sprawyToBuildIds);

		protected abstract void ConfigureBinders(T_Repository repo);
	}
}
