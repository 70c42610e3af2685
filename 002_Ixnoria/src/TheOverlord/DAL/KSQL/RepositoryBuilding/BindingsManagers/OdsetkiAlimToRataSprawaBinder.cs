/*
 * Binds OdsetkiAlim records to RataSprawa records in both directions. OdsetkiAlim.IdRs and
 * RataSprawa.ID are the two nullable keys. A RataSprawa receives an array of OdsetkiAlim, and an
 * OdsetkiAlim receives a single RataSprawa.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class OdsetkiAlimToRataSprawaBinder : KSQLBinderBase<OdsetkiAlim, RataSprawa>
{
	protected override Action<RataSprawa, OdsetkiAlim[]> GetAssignerChildToParent()
	{
		return delegate(RataSprawa e, OdsetkiAlim[] arr)
		{
			e.OdsetkiAlimNavigation = arr;
		};
	}

	protected override Action<OdsetkiAlim, RataSprawa[]> GetAssignerParentToChild()
	{
		return delegate(OdsetkiAlim e, RataSprawa[] arr)
		{
			// Only the first element is kept. A null or empty array leaves IdRsNavigation null.
			e.IdRsNavigation = ((arr != null) ? arr.FirstOrDefault() : null);
		};
	}

	protected override Func<RataSprawa, int?> GetChildKeySelector()
	{
		return (RataSprawa e) => e.ID;
	}

	protected override Func<OdsetkiAlim, int?> GetParentKeySelector()
	{
		return (OdsetkiAlim e) => e.IdRs;
	}
}
