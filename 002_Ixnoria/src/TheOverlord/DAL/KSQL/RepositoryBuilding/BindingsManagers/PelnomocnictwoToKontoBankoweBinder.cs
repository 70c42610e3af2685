/*
 * Binds Pelnomocnictwo to KontoBankowe through KSQLBinderBase. Pelnomocnictwo.IdKonta and
 * KontoBankowe.ID are the keys. The account side is filled through KontoBankowe.Pelnomocnictwo,
 * and the other side gets one account.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class PelnomocnictwoToKontoBankoweBinder : KSQLBinderBase<Pelnomocnictwo, KontoBankowe>
{
	protected override Action<KontoBankowe, Pelnomocnictwo[]> GetAssignerChildToParent()
	{
		return delegate(KontoBankowe e, Pelnomocnictwo[] arr)
		{
			// Sets the Pelnomocnictwo member, leaving KontoBankowe.PelnomocnictwoDl to its own
			// binder.
			e.Pelnomocnictwo = arr;
		};
	}

	protected override Action<Pelnomocnictwo, KontoBankowe[]> GetAssignerParentToChild()
	{
		return delegate(Pelnomocnictwo e, KontoBankowe[] arr)
		{
			// Uses the first account, or null if the array is null or empty.
			e.IdKontaNavigation = ((arr != null) ? arr.FirstOrDefault() : null);
		};
	}

	protected override Func<KontoBankowe, int?> GetChildKeySelector()
	{
		return (KontoBankowe e) => e.ID;
	}

	protected override Func<Pelnomocnictwo, int?> GetParentKeySelector()
	{
		// Nullable key: a missing IdKonta yields null.
		return (Pelnomocnictwo e) => e.IdKonta;
	}
}
