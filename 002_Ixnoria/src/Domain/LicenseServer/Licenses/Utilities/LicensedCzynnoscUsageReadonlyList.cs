using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ixnoria.Domain.LicenseServer.Licenses.Utilities;

/// <summary>
/// Model danych o wykorzystaniu czynności w ramach licencji
/// </summary>
internal class LicensedCzynnoscUsageReadonlyList : ReadOnlyCollection<ILicensedCzynnoscUsage>, ILicensedCzynnoscUsageReadonlyList
{
	/// <inheritdoc cref="ILicensedCzynnoscUsageReadonlyList.this[ELicensedCzynnosc]"/>
	public int? this[ELicensedCzynnosc czynnosc] => this.FirstOrDefault(x => x.RodzajCzynnosci == czynnosc.GetId())?.Amount;

	/// <summary>
	/// Wraps the given list without copying, so later changes to it show through; amounts come back
	/// null when the activity has no usage entry.
	/// </summary>
	public LicensedCzynnoscUsageReadonlyList(IList<ILicensedCzynnoscUsage> list) : base(list) { /* Nothing extra here */ }
}
