/*
 * Wraps licensed-activity limits in a read-only collection and adds a lookup by activity enum,
 * matching each limit's RodzajCzynnosci against the id that GetId returns for that enum value.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ixnoria.Domain.LicenseServer.Licenses.Utilities;

/// <inheritdoc cref="ILicensedCzynnoscLimitsReadonlyList"/>
internal class LicensedCzynnoscLimitsReadonlyList : ReadOnlyCollection<ILicensedCzynnoscLimit>, ILicensedCzynnoscLimitsReadonlyList
{
	/// <inheritdoc cref="ILicensedCzynnoscLimitsReadonlyList.this[ELicensedCzynnosc]"/>
	public ILicensedCzynnoscLimit this[ELicensedCzynnosc czynnosc]
	{
		get
		{
			var rodzajId = czynnosc.GetId();
			// Limits are scanned in list order, so when two share an id only the first is ever
			// returned; null comes back when no limit has the id.
			return this.FirstOrDefault(x => x.RodzajCzynnosci == rodzajId);
		}
	}

	public LicensedCzynnoscLimitsReadonlyList(IList<ILicensedCzynnoscLimit> list) : base(list) { /* Nothing extra here */ }
}
