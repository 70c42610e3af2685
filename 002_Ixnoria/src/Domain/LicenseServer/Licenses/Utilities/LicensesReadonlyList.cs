/*
 * Wraps license entries in a read-only collection with an indexer that returns the first entry
 * whose Software equals the key, or the type's default value when none matches.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Domain.LicenseServer.Licenses.LicenseDataAnalysis;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ixnoria.Domain.LicenseServer.Licenses.Utilities;

/// <inheritdoc cref="ILicensesReadonlyList"/>
internal class LicensesReadonlyList : ReadOnlyCollection<SingleLicenseData>, ILicensesReadonlyList
{
	/// <inheritdoc cref="ILicensesReadonlyList.this[EIxnoriaSoftware]"/>
	public SingleLicenseData this[EIxnoriaSoftware software] => this.FirstOrDefault(x => x.Software == software);

	/// <summary>
	/// The list is wrapped, not copied, so later changes to it show through this collection.
	/// </summary>
	public LicensesReadonlyList(IList<SingleLicenseData> list) : base(list) { /* Nothing extra here */ }
}
