using System;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// A bailiff's activity for one participant of a case, of the given kind; remId is the id of the caller's own record of it.
	/// </summary>
	public sealed class InsertCzynnoscKomorniczaCommand(int noSprawy, ERodzajCzynnosci rodzajCzynnosci, int doKogo, int remId, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki) : InsertCzynnoscCommandBase(noSprawy, doKogo, dataCzynnosci, nazwaCzynnosci, trescNotatki)
	{
		public ERodzajCzynnosci RodzajCzynnosci { get; } = rodzajCzynnosci;
		public int RemId { get; } = remId;
	}
}
