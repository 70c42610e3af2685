/*
 * Serializable data holder for a PDF's bytes, file name, EOdpowiedzZusType, Guid and a DateTime,
 * with no behaviour of its own.
 */
using System;
using Ixnoria.Domain.Zus;

namespace Ixnoria.Zusilla.Models.Pdf.Extraction;

[Serializable]
public sealed class PdfModel : IPdfModel
{
    public Guid Id { get; set; }
    public byte[] Contents { get; set; }
    public EOdpowiedzZusType TypPliku { get; set; }
    public string FileName { get; set; }
    public DateTime DataPobraniaPliku { get; set; }
}
