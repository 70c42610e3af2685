using System;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// A plain activity of a case with a note, addressed to nobody.
	/// </summary>
	public sealed class InsertCzynnoscProstaCommand(int noSprawy, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki) : InsertCzynnoscCommandBase(noSprawy, null, dataCzynnosci, nazwaCzynnosci, trescNotatki)
	{

	}
}
