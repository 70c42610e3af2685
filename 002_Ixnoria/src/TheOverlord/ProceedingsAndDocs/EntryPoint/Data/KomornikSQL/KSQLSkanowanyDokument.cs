/*
 * Holds one scanned document row: id, optional owner id, name, optional date, numeric type and raw
 * bytes.
 */
using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL
{
    public class KSQLSkanowanyDokument
    {
        public int IdSkanowanegoDokumentu { get; set; }

        public int? IdWlasciciela { get; set; }

        public string Nazwa { get; set; }

        public DateTime? DataDokumentu { get; set; }

        public int Typ { get; set; }

        public byte[] Rys { get; set; }
    }
}
