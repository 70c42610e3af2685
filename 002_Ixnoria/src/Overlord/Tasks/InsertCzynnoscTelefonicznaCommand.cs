using System;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// A phone call in a case, with the number called and its outcome; the participant called may be unknown.
	/// </summary>
	public sealed class InsertCzynnoscTelefonicznaCommand(int noSprawy, int? doKogo, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki, ERezultatRozmowyTelefonicznej rezultatZdarzenia, string numer) : InsertCzynnoscCommandBase(noSprawy, doKogo, dataCzynnosci, nazwaCzynnosci, trescNotatki)
	{
		public ERezultatRozmowyTelefonicznej RezultatZdarzenia { get; } = rezultatZdarzenia;
		public string Numer { get; } = numer;
	}
}
