/*
 * Binds PelnomocnictwoDl to PelnomocnikDl through KSQLBinderBase. PelnomocnictwoDl.IdPelnomocnika
 * and PelnomocnikDl.ID are the keys. A PelnomocnikDl gets an array of PelnomocnictwoDl, and each
 * PelnomocnictwoDl gets one PelnomocnikDl.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class PelnomocnictwoDlToPelnomocnikDlBinder : KSQLBinderBase<PelnomocnictwoDl, PelnomocnikDl>
{
	protected override Action<PelnomocnikDl, PelnomocnictwoDl[]> GetAssignerChildToParent()
	{
		return delegate(PelnomocnikDl e, PelnomocnictwoDl[] arr)
		{
			e.PelnomocnictwoDl = arr;
		};
	}

	protected override Action<PelnomocnictwoDl, PelnomocnikDl[]> GetAssignerParentToChild()
	{
		return delegate(PelnomocnictwoDl e, PelnomocnikDl[] arr)
		{
			// Keeps only the first element. A null or empty array sets IdPelnomocnikaNavigation to
			// null.
			e.IdPelnomocnikaNavigation = ((arr != null) ? arr.FirstOrDefault() : null);
		};
	}

	protected override Func<PelnomocnikDl, int?> GetChildKeySelector()
	{
		return (PelnomocnikDl e) => e.ID;
	}

	protected override Func<PelnomocnictwoDl, int?> GetParentKeySelector()
	{
		// A null IdPelnomocnika produces a null key.
		return (PelnomocnictwoDl e) => e.IdPelnomocnika;
	}
}
