using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding
{
	/// <summary>
	/// Represents a container for entities of all types involved in the KK database.
	/// </summary>
	internal class KKRepository : Repository<KKRepositoryConfig>
	{
		/// <summary>
		/// Adds no members of its own. It exists to tie the generic Repository to
		/// KKRepositoryConfig, so the KK configurator and builder can work with a single concrete
		/// repository type.
		/// </summary>
		public KKRepository(KKRepositoryConfig config, bool isDiagnosticsModeEnabled) : base(config, isDiagnosticsModeEnabled) { }
	}
}
