using System.Collections.Generic;
using System.Linq;
using Ixnoria.Overlord.Abstractions.Inserters;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Compares the debtors of a case with debtors from an outside register.
	/// </summary>
	public sealed class KomparacjaDluznikowQuery(int idSprawy, List<IZewnetrznyDluznik> zewnetrzniDluznicy) : IOverlordTask<KomparecjaDluznikow>
	{
		public int IdSprawy { get; } = idSprawy;
		public List<IZewnetrznyDluznik> ZewnetrzniDluznicy { get; } = zewnetrzniDluznicy;

		/// <summary>
		/// A pair is matched on the first identifier both sides hold: PESEL, then NIP, then REGON.
		/// </summary>
		public KomparecjaDluznikow Compare(IEnumerable<DaneDluznika> wSprawie)
		{
			var result = new KomparecjaDluznikow();
			var pozostali = ZewnetrzniDluznicy.ToList();
			foreach (var dluznik in wSprawie)
			{
				var zgodny = pozostali.FirstOrDefault(z => Same(dluznik.Pesel, z.Pesel) || Same(dluznik.Nip, z.Nip) || Same(dluznik.Regon, z.Regon));
				if (zgodny is null)
					result.TylkoWSprawie.Add(dluznik);
				else
				{
					result.Zgodni.Add((dluznik, zgodny));
					pozostali.Remove(zgodny);
				}
			}
			result.TylkoZewnetrzni.AddRange(pozostali);
			return result;
		}

		private static bool Same(string? a, string? b) => !string.IsNullOrWhiteSpace(a) && a.Trim() == b?.Trim();
	}
}
