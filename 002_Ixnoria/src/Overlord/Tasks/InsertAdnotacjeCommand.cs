using System;
using System.Collections.Generic;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Adds one annotation text to each of the cases, tied to an activity when one is given; the result is the number of annotations added.
	/// </summary>
	public sealed class InsertAdnotacjeCommand(ThirdPartyID? idCzynnosci, IEnumerable<int> idsSprawy, string tresc) : IOverlordTask<int>
	{
		public ThirdPartyID? IdCzynnosci { get; } = idCzynnosci;
		public IEnumerable<int> IdsSprawy { get; } = idsSprawy;
		public string Tresc { get; } = tresc;
	}
}
