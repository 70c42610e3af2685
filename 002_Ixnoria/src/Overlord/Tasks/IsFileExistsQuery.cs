using System;
using System.Collections.Generic;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Whether the case already holds a file of this name and extension.
	/// </summary>
	public sealed class IsFileExistsQuery(int idPoznanskaSprawa, string nazwa, string rozszerzenie) : IOverlordTask<bool>
	{
		public int IdPoznanskaSprawa { get; } = idPoznanskaSprawa;
		public string Nazwa { get; } = nazwa;
		public string Rozszerzenie { get; } = rozszerzenie;
	}
}
