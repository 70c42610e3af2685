using System;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// A reminder (napomnienie) sent to one participant of a case.
	/// </summary>
	public sealed class InsertCzynnoscNapomnienieCommand(int noSprawy, int doKogo, DateTime dataCzynnosci, string nazwaCzynnosci, string trescNotatki) : InsertCzynnoscCommandBase(noSprawy, doKogo, dataCzynnosci, nazwaCzynnosci, trescNotatki)
	{

	}
}
