/*
 * Holds one scanned document's metadata and its file content as a byte array. Among its numeric
 * and date fields, only IdDokumentySkanowane cannot be null.
 */
using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

public class KKDokumentSkanowany
{
    public int? IdSkanu { get; set; }

    public int IdDokumentySkanowane { get; set; }

    public DateTime? DataWplywu { get; set; }

    public DateTime? DataDokumentu { get; set; }

    public string Opis { get; set; }

    public short? TypDokumentu { get; set; }

    public string NazwaPliku { get; set; }

    public byte[] Tresc { get; set; }
}
