/*
 * Maps KomornikSQL return-envelope rows to shared KopertaZwrotka objects. Null rows are dropped,
 * and a null input collection yields null.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL
{
	internal class KSQLKopertaZwrotkaCreator : IKSQLKopertaZwrotkaCreator
	{
		public KopertaZwrotka[] CreateKopertyZwrotki(IEnumerable<KSQLKopertaZwrotka> ksqlKzs)
		{
			if (ksqlKzs is null) return null;
			return ksqlKzs.Select(x => CreateKopertaZwrotka(x))
				.Where(x => x != null)
				.ToArray();
		}

		private KopertaZwrotka CreateKopertaZwrotka(KSQLKopertaZwrotka ksqlKz)
		{
			if (ksqlKz is null) return null;

			// The type is always Koperta. Addressee, address and letter type are not filled from
			// the row. The recipient is known only through IdOdbiorca.
			return new KopertaZwrotka()
			{
				IdKopertoZwrotki = ksqlKz.IdKopertoZwrotki,
				KosztKorespondencji = ksqlKz.KosztKorespondencji,
				Adresat = null,
				Adres = default,
				IdOdbiorca = ksqlKz.IdUczestnikaAdresata,
				TypListu = default,
				TypKopertozwrotki = ETypKopertozwrotki.Koperta,
				DataWyslania = ksqlKz.DataWyslania,
				DataDoreczenia = ksqlKz.DataDoreczenia,
				NumerNadawczy = ksqlKz.NumerNadawczy,
			};
		}
	}
}
