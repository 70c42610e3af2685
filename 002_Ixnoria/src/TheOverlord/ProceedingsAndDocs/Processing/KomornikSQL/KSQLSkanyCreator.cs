/*
 * Maps KomornikSQL scanned-document rows to shared Skan objects. CreateSkany drops null rows and
 * rows without a document date, and returns null for a null collection.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL
{
	internal class KSQLSkanyCreator : IKSQLSkanyCreator
	{
		public Skan[] CreateSkany(IEnumerable<KSQLSkanowanyDokument> dokumenty)
		{
			if (dokumenty is null) return null;
			return dokumenty.Select(x => CreateSkan(x))
				.Where(x => x != null)
				.ToArray();
		}

		private Skan CreateSkan(KSQLSkanowanyDokument dokument)
		{
			if (dokument is null) return null;
			// The document date fills both required dates, so a row without it cannot be mapped
			// and is skipped.
			if (!dokument.DataDokumentu.HasValue) return null;

			// No source column gives a file extension, so this is always null.
			string rozszerzeniePliku = null;

			var mappedSkan = new Skan()
			{
				DataUtworzenia = dokument.DataDokumentu.Value,
				DataWplywu = dokument.DataDokumentu.Value,
				IdSkanu = dokument.IdSkanowanegoDokumentu,
				IdWlascicielaSkanu = dokument.IdWlasciciela,
				Nazwa = dokument.Nazwa,
				RozszerzeniePliku = rozszerzeniePliku,
				Tresc = dokument.Rys,
				TypSkanu = KSQLCommonEnumConverters.GetTypSkanowanegoDokumentu(dokument.Typ),
			};

			return mappedSkan;
		}
	}
}
