using System;
using System.Collections.Generic;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Records a file (its name, extension and path) as an attachment of an activity.
	/// </summary>
	public sealed class InsertPlikCommand(decimal idCzynnosc, string nazwa, string rozszerzenie, string sciezka) : IOverlordTask<Void>
	{
		public decimal IdCzynnosc { get; } = idCzynnosc;
		public string Nazwa { get; } = nazwa;
		public string Rozszerzenie { get; } = rozszerzenie;
		public string Sciezka { get; } = sciezka;
	}
}
