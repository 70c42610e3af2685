/*
 * Maps source activity records to shared Czynnosc objects. CreateCzynnosci runs each item through
 * CreateCzynnosc and drops the nulls it returns, so the output can be shorter than the input; a
 * null collection gives null, not an empty array.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika
{
	internal class KKCzynnosciCreator : IKKCzynnosciCreator
	{
		public Czynnosc[] CreateCzynnosci(IEnumerable<KKCzynnosc> czynnosci)
		{
			if (czynnosci is null) return null;
			return czynnosci.Select(x => CreateCzynnosc(x))
				.Where(x => x != null)
				.ToArray();
		}

		public Czynnosc CreateCzynnosc(KKCzynnosc czynnosc)
		{
			if (czynnosc is null) return null;
			// Records without an activity date are skipped, because DataUtworzenia needs a
			// concrete value.
			if (!czynnosc.DataCzynnosci.HasValue) return null;

			return new Czynnosc
			{
				DataUtworzenia = czynnosc.DataCzynnosci.Value,
				IdCzynnosci = czynnosc.IdCzynnosci,
				Nazwa = czynnosc.Czynnosc,
			};
		}
	}
}
