/*
 * Converts KKDokumentSkanowany entries into Skan objects. Null entries and entries without
 * DataDokumentu are skipped rather than failing the batch. Each Skan takes its file extension from
 * NazwaPliku and its ETypSkanu from the numeric TypDokumentu code. IdWlascicielaSkanu is always
 * left null here.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using KKP = Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika
{
    internal class KKSkanyCreator : IKKSkanyCreator
    {
        public Skan[] CreateSkany(IEnumerable<KKP.KKDokumentSkanowany> dokumenty)
        {
            // A null input returns null. Skipped entries simply vanish, so the result can be
            // shorter than the input.
            return dokumenty?.Select(x => CreateSkan(x)).Where(x => x != null).ToArray();
        }

        public Skan CreateSkan(KKP.KKDokumentSkanowany dokument)
        {
            if (dokument == null) return null;
            // Unlike pisma, a missing date drops the scan silently instead of throwing.
            if (dokument.DataDokumentu == null) return null;

            // Path.GetExtension keeps the dot, so "akt.pdf" gives ".pdf". A name without an
            // extension gives an empty string, and a null name gives null.
            var extension = Path.GetExtension(dokument.NazwaPliku);

            var skan = new Skan()
            {
                DataUtworzenia = dokument.DataDokumentu.Value,
                DataWplywu = dokument.DataWplywu,
                IdSkanu = dokument.IdDokumentySkanowane,
                Nazwa = dokument.Opis,
                RozszerzeniePliku = extension,
                Tresc = dokument.Tresc,
                IdWlascicielaSkanu = null,
                TypSkanu = GetTypSkanu(dokument.TypDokumentu)
            };
            return skan;
        }

        /// <summary>
        /// Codes 2, 5 and 6 map one to one, and 42, 43 and 44 all map to Zwrotki. Any other value,
        /// including null, falls back to Inna. For example, 43 gives Zwrotki and 7 gives Inna.
        /// </summary>
        private ETypSkanu GetTypSkanu(short? typ)
        {
            return typ switch
            {
                2 => ETypSkanu.Tytul_Egzekucyjny,
                5 => ETypSkanu.Czynnosc_Egzekucyjna,
                6 => ETypSkanu.Pismo_KMO,
                42 or 43 or 44 => ETypSkanu.Zwrotki,
                _ => ETypSkanu.Inna,
            };
        }
    }
}
