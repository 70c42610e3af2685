using System;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// An activity entered for one participant of a case, of the given kind.
	/// </summary>
	public sealed class InsertCzynnoscWprowadzenieCommand(int noSprawy, ERodzajCzynnosci rodzajCzynnosci, int doKogo, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki) : InsertCzynnoscCommandBase(noSprawy, doKogo, dataCzynnosci, nazwaCzynnosci, trescNotatki)
	{
		public ERodzajCzynnosci RodzajCzynnosci { get; } = rodzajCzynnosci;
	}
}
