using System.Collections.Generic;
using Ixnoria.Overlord.Abstractions.Inserters;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The case's debtors against the outside ones: pairs with the same PESEL, NIP or REGON, and
	/// those found on one side only.
	/// </summary>
	public sealed class KomparecjaDluznikow
	{
		public List<(DaneDluznika WSprawie, IZewnetrznyDluznik Zewnetrzny)> Zgodni { get; } = new();
		public List<DaneDluznika> TylkoWSprawie { get; } = new();
		public List<IZewnetrznyDluznik> TylkoZewnetrzni { get; } = new();
	}
}
