/*
 * Fixes the generic binder base to KKRepositoryConfig and restricts both parent and child element
 * types to IKKDbEntity implementations.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

internal abstract class KKBinderBase<T_ElementParent, T_ElementChild> : BinderBase<
		KKRepositoryConfig, T_ElementParent, T_ElementChild
	> where T_ElementParent : IKKDbEntity where T_ElementChild : IKKDbEntity;
