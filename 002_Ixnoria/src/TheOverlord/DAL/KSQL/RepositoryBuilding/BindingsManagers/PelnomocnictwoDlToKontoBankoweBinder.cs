/*
 * Binds PelnomocnictwoDl to KontoBankowe through KSQLBinderBase. PelnomocnictwoDl.IdKonta and
 * KontoBankowe.ID are the keys. The account gets the array, and each PelnomocnictwoDl gets a
 * single account.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class PelnomocnictwoDlToKontoBankoweBinder : KSQLBinderBase<PelnomocnictwoDl, KontoBankowe>
{
	protected override Action<KontoBankowe, PelnomocnictwoDl[]> GetAssignerChildToParent()
	{
		return delegate(KontoBankowe e, PelnomocnictwoDl[] arr)
		{
			// Fills KontoBankowe.PelnomocnictwoDl. This is a different member from the
			// Pelnomocnictwo array used by the other KontoBankowe binder.
			e.PelnomocnictwoDl = arr;
		};
	}

	protected override Action<PelnomocnictwoDl, KontoBankowe[]> GetAssignerParentToChild()
	{
		return delegate(PelnomocnictwoDl e, KontoBankowe[] arr)
		{
			// Takes the first account, or null when the array is null or empty.
			e.IdKontaNavigation = ((arr != null) ? arr.FirstOrDefault() : null);
		};
	}

	protected override Func<KontoBankowe, int?> GetChildKeySelector()
	{
		return (KontoBankowe e) => e.ID;
	}

	/// <summary>
	/// A null IdKonta gives a null key.
	/// </summary>
	protected override Func<PelnomocnictwoDl, int?> GetParentKeySelector()
	{
		return (PelnomocnictwoDl e) => e.IdKonta;
	}
}
