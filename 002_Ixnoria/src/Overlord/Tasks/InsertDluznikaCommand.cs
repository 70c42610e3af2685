using System;
using System.Collections.Generic;
using Ixnoria.Overlord.Abstractions.Inserters;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Adds a debtor from an outside register to a case; the result is the new debtor's id.
	/// </summary>
	public sealed class InsertDluznikaCommand(IZewnetrznyDluznik dluznik, int idSprawy) : IOverlordTask<int>
	{
		public IZewnetrznyDluznik Dluznik { get; } = dluznik;
		public int IdSprawy { get; } = idSprawy;
	}
}
