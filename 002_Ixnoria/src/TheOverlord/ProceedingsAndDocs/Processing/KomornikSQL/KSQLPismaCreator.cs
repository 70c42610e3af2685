/*
 * Maps KomornikSQL letters to shared Pismo objects. It decompresses the stored content and
 * delegates the attached return envelopes to the injected envelope creator. Null letters are
 * dropped, and a null collection yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Exceptions;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces;
using Ixnoria.Utils.Compression;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL
{
	internal class KSQLPismaCreator : IKSQLPismaCreator
	{
		/// <summary>
		/// Builds the KopertyZwrotki list for each letter.
		/// </summary>
		private readonly IKSQLKopertaZwrotkaCreator _kopertaZwrotkaCreator;

		public KSQLPismaCreator(IKSQLKopertaZwrotkaCreator kopertaZwrotkaCreator)
		{
			_kopertaZwrotkaCreator = kopertaZwrotkaCreator;
		}

		public Pismo[] CreatePisma(IEnumerable<KSQLPismo> ksqlPisma)
		{
			if (ksqlPisma is null) return null;
			return ksqlPisma.Select(x => CreatePismo(x))
				.Where(x => x != null)
				.ToArray();
		}

		private Pismo CreatePismo(KSQLPismo ksqlpismo)
		{
			if (ksqlpismo is null) return null;

			// Content is zlib-compressed in the source; a null value stays null instead of going
			// to the decompressor.
			var tresc = ksqlpismo.Tresc is null ? null :
				Deflate.DecompressDataZLib(ksqlpismo.Tresc);

			// A null KopertyZwrotki collection makes this return null, which becomes an empty list below.
			var kopertyZwrotki = _kopertaZwrotkaCreator.CreateKopertyZwrotki(ksqlpismo.KopertyZwrotki);
			var pismo = new Pismo()
			{
				Tresc = tresc,
				IdPisma = ksqlpismo.Ident,
				IdCzynnosci = ksqlpismo.IdCzynnosci ?? -1,
				KopertyZwrotki = kopertyZwrotki?.ToList() ?? new List<KopertaZwrotka>(),
				DataUtworzenia = ksqlpismo.DataUtworzenia ?? throw new LackOfCzynnoscDateForPismoException(ksqlpismo.Ident),
				Nazwa = ksqlpismo.NazwaCzynnosci,
				SkroconyTytulPisma = ksqlpismo.SzablonPisma?.SkroconyTytulPisma ?? String.Empty
			};

			return pismo;
		}
	}
}
