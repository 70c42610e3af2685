/*
 * Groups the participants of one record: Dluznicy and Wierzyciele lists, a Komornik client and two
 * organ references. It also builds flat arrays of nested participants from them.
 * GetTrzeciodluznicy gathers each Dluznik's Trzeciodluznicy, and GetPelnomocnicy gathers
 * Pelnomocnicy from both lists, debtors first. The explicit IUczestnicySprawy members return the
 * same objects under interface types.
 */
using System.Collections.Generic;
using System.Linq;

using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
	public class UczestnicySprawy : SprawaChildBase, IUczestnicySprawy
	{
		public virtual List<Dluznik> Dluznicy { get; set; }

		public virtual List<Wierzyciel> Wierzyciele { get; set; }

		public virtual Komornik Klient { get; set; }

		public virtual OrganDoKtoregoPrzekazujemySprawe OrganDoKtoregoPrzekazujemySprawe { get; set; }

		public virtual OrganOdKtoregoPrzekazanoSprawe OrganOdKtoregoPrzekazanoSprawe { get; set; }

		/// <summary>
		/// Debtors whose Trzeciodluznicy is null are skipped, but null entries inside the nested
		/// lists are kept. When Dluznicy itself is null, ?. short-circuits the whole chain,
		/// including ToArraySafe, so the method returns null rather than an empty array.
		/// </summary>
		public virtual Trzeciodluznik[] GetTrzeciodluznicy()
		{
            Trzeciodluznik[] toret = Dluznicy
                                     ?.Where(x => x.Trzeciodluznicy != null)
                                     .SelectMany(x => x.Trzeciodluznicy)
                                     .ToArraySafe();

			return toret;
		}




		public virtual Pelnomocnik[] GetPelnomocnicy()
        {
			// ?? covers the whole ?. chain, so a null list yields an empty sequence. Null
			// Pelnomocnicy collections and null entries inside them are both dropped.
			static IEnumerable<Pelnomocnik> returner(IEnumerable<UczestnikZPelnomocnikami>? x) => x
			       ?.Where(y => y.Pelnomocnicy != null)
			       .SelectMany(y => y.Pelnomocnicy)
			       .Where(z => z != null)
			       ?? new Pelnomocnik[0];

			var dluznicyPelnomocnicy = returner(Dluznicy);
			var wierzycielePelnomocnicy = returner(Wierzyciele);

			// Concat does not remove duplicates, so a Pelnomocnik listed under both sides appears
			// twice. For example, two debtors with one each and a creditor with two give four
			// entries.
			var toret = dluznicyPelnomocnicy
			            .Concat(wierzycielePelnomocnicy)
			            .ToArray();

			return toret;
        }

		#region Interface of UczestnicySprawy

		/// <summary>
		/// A null list here stays null through the interface.
		/// </summary>
		IReadOnlyList<IDluznik> IUczestnicySprawy.Dluznicy => this.Dluznicy;

		IReadOnlyList<IWierzyciel> IUczestnicySprawy.Wierzyciele => this.Wierzyciele;

		IKomornik IUczestnicySprawy.Klient => this.Klient;

		IOrganDoKtoregoPrzekazujemySprawe IUczestnicySprawy.OrganDoKtoregoPrzekazujemySprawe => this.OrganDoKtoregoPrzekazujemySprawe;

		IOrganOdKtoregoPrzekazanoSprawe IUczestnicySprawy.OrganOdKtoregoPrzekazanoSprawe => this.OrganOdKtoregoPrzekazanoSprawe;

		IPelnomocnik[] IUczestnicySprawy.GetPelnomocnicy() => this.GetPelnomocnicy();

		ITrzeciodluznik[] IUczestnicySprawy.GetTrzeciodluznicy() => this.GetTrzeciodluznicy();

		#endregion
	}
}
