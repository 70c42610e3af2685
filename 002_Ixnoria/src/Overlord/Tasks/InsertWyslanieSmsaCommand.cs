using System;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// A text message sent to one participant of a case, with the number and its outcome.
	/// </summary>
	public sealed class InsertWyslanieSmsaCommand(int noSprawy, string nazwaCzynnosci, int doKogo, DateTime dataCzynnosci, string numer, string trescNotatki, ERezultatRozmowyTelefonicznej rezultatZdarzenia) : InsertCzynnoscCommandBase(noSprawy, doKogo, dataCzynnosci, nazwaCzynnosci, trescNotatki)
	{
		public string Numer { get; } = numer;
		public ERezultatRozmowyTelefonicznej RezultatZdarzenia { get; } = rezultatZdarzenia;
	}
}
