using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

/// <summary>
/// A KSQL table manager that loads only the rows of the cases already loaded.
/// </summary>
internal abstract class KSQLSprawaDependentSingleTableManagerBase<T_Context, T_Entity> : KSQLSingleTableManagerBase<
		T_Context, T_Entity
	>
	where T_Context : DbContext
	where T_Entity : class, IKSQLDbEntity
{
	protected KSQLSprawaDependentSingleTableManagerBase(
		Func<T_Context> contextFactoryMethod,
		IIncludeChecker<T_Entity, KSQLRepositoryConfig> includeChecker,
		bool disposeContext
	) : base(contextFactoryMethod, includeChecker, disposeContext)
	{ }

	/// <summary>
	/// Each case ID is kept once, so the ID filter built from it stays short.
	/// </summary>
	protected int[] GetIdSpraw()
	{
		var spr = GetSingleTableData<Sprawa>().GetEmptyArrayIfNull();
		return [.. spr.Select(x => x.ID).Distinct()];
	}

	/// <summary>
	/// GetIdSpraw reads the loaded Sprawa rows, so Sprawa is declared as this table's one
	/// dependency.
	/// </summary>
	protected override Type[] GetDependencies()
	{
		Type[] deps = [typeof(Sprawa)];
		return deps;
	}
}
