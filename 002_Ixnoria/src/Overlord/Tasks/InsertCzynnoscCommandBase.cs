using System;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// What every activity insert carries: the case, the participant it is addressed to (if any),
	/// the date, the name and the note.
	/// </summary>
	public abstract class InsertCzynnoscCommandBase(int noSprawy, int? doKogo, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki) : IOverlordTask<CzynnoscId>
	{
		public int NoSprawy { get; } = noSprawy;
		public int? DoKogo { get; } = doKogo;
		public DateTime DataCzynnosci { get; } = dataCzynnosci;
		public string NazwaCzynnosci { get; } = nazwaCzynnosci;
		public string TrescNotatki { get; } = trescNotatki;
	}
}
