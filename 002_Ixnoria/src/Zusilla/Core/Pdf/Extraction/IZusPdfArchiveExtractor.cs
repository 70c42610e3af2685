/*
 * Turns a ZUS archive into IPdfModel objects, from a directory and name, a full path, raw bytes,
 * or every archive in a directory.
 */
using Ixnoria.Zusilla.Models.Pdf.Extraction;

namespace Ixnoria.Zusilla.Core.Pdf.Extraction
{
    public interface IZusPdfArchiveExtractor
    {
        IPdfModel Extract(string archiveDirectory, string archiveName);
        IPdfModel Extract(string archiveFilePath);
        IPdfModel Extract(byte[] archiveAsBytes);
        IPdfModel[] ExtractAllFromDirectory(string archiveDirectory);
    }
}
