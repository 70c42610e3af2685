using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The electronic seizures (OGNIVO) sent in one case.
	/// </summary>
	public sealed class SelectEZajeciaForSprawaQuery(int noSprawy) : IOverlordTask<List<Ezajecie>>
	{
		public int NoSprawy { get; } = noSprawy;
	}
}
