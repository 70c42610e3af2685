using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The electronic seizures (OGNIVO) sent for one debtor of a case.
	/// </summary>
	public sealed class SelectEzajeciaForDluznikQuery(int idDluznika) : IOverlordTask<List<Ezajecie>>
	{
		public int IdDluznika { get; } = idDluznika;
	}
}
