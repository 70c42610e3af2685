/*
 * Specializes the shared single-table manager for KK entities by fixing its repository config to
 * KKRepositoryConfig and requiring entities to be reference types implementing IKKDbEntity.
 */
using System;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

internal abstract class KKSingleTableManagerBase<T_Context, T_Entity> : SingleTableManagerBase<
		T_Context, T_Entity, KKRepositoryConfig
	>
	where T_Context : DbContext
	where T_Entity : class, IKKDbEntity
{
	/// <summary>
	/// Forwards the context factory, include checker and dispose flag to the base unchanged.
	/// </summary>
	protected KKSingleTableManagerBase(
		Func<T_Context> contextFactoryMethod,
		IIncludeChecker<T_Entity, KKRepositoryConfig> includeChecker,
		bool disposeContext
	) : base(contextFactoryMethod, includeChecker, disposeContext)
	{ }
}
