/*
 * Connects Odsetki to Kwota for KSQLBinderBase. Odsetki.IdKwoty and Kwota.ID serve as the nullable
 * keys. A Kwota gets an array of Odsetki, and each Odsetki gets one Kwota.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class OdsetkiToKwotaBinder : KSQLBinderBase<Odsetki, Kwota>
{
	protected override Action<Kwota, Odsetki[]> GetAssignerChildToParent()
	{
		return delegate(Kwota e, Odsetki[] arr)
		{
			e.Odsetki = arr;
		};
	}

	protected override Action<Odsetki, Kwota[]> GetAssignerParentToChild()
	{
		return delegate(Odsetki e, Kwota[] arr)
		{
			// A null or empty array yields null. If there are several, every element after the
			// first is ignored.
			e.IdKwotyNavigation = ((arr != null) ? arr.FirstOrDefault() : null);
		};
	}

	protected override Func<Kwota, int?> GetChildKeySelector()
	{
		return (Kwota e) => e.ID;
	}

	protected override Func<Odsetki, int?> GetParentKeySelector()
	{
		return (Odsetki e) => e.IdKwoty;
	}
}
