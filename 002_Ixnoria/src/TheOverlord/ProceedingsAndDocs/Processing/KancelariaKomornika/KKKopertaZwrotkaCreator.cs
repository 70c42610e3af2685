/*
 * Maps source return-envelope records to shared KopertaZwrotka objects, dropping null entries.
 * CreateKopertyZwrotki filters out the nulls that CreateKopertaZwrotka returns, and returns null
 * when the collection itself is null.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika
{
	internal class KKKopertaZwrotkaCreator : IKKKopertaZwrotkaCreator
	{
		public KopertaZwrotka[] CreateKopertyZwrotki(IEnumerable<KKKopertaZwrotka> ksqlKzs)
		{
			if (ksqlKzs is null) return null;
			return ksqlKzs.Select(x => CreateKopertaZwrotka(x))
				.Where(x => x != null)
				.ToArray();
		}

		private KopertaZwrotka CreateKopertaZwrotka(KKKopertaZwrotka kkKz)
		{
			if (kkKz is null) return null;

			// Every result is typed Koperta; addressee, address and letter type are left null or
			// default. The recipient is set only by participant id.
			return new KopertaZwrotka()
			{
				IdKopertoZwrotki = kkKz.IdKopertoZwrotki,
				KosztKorespondencji = kkKz.KosztKorespondencji,
				Adresat = null,
				Adres = default,
				IdOdbiorca = kkKz.IdUczestnikaAdresata,
				TypListu = default,
				TypKopertozwrotki = ETypKopertozwrotki.Koperta,
				DataWyslania = kkKz.DataWyslania,
				DataDoreczenia = kkKz.DataDoreczenia,
				NumerNadawczy = kkKz.NumerNadawczy.MakeOnlyDigits(),
			};
		}

	}
}
