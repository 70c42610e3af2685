/*
 * An extracted file: its Guid, raw bytes, EOdpowiedzZusType, file name and DataPobraniaPliku.
 */
using Ixnoria.Domain.Zus;
using System;

namespace Ixnoria.Zusilla.Models.Pdf.Extraction
{
    public interface IPdfModel
    {
        Guid Id { get; }
        byte[] Contents { get; }
        EOdpowiedzZusType TypPliku { get; }
        string FileName { get; }
        DateTime DataPobraniaPliku { get; }
    }
}
