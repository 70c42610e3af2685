/*
 * Binds the shared default include checker to KK entity types and the KK repository configuration,
 * adding nothing of its own beyond the base constructor.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding
{
	internal class KKDefaultIncludeChecker<T_EntityToCheck>
		: DefaultIncludeChecker<T_EntityToCheck, KKRepositoryConfig>, IKKIncludeChecker<T_EntityToCheck>
		where T_EntityToCheck : IKKDbEntity
	{
		public KKDefaultIncludeChecker() : base() { }
	}
}
