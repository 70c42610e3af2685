/*
 * Zip helper: IsZipArchive checks a path, and the ExtractFiles overloads read a path, a directory
 * plus a name, or bytes, and each returns a List of ExtractedFile.
 */
using System.Collections.Generic;

namespace Ixnoria.Utils.Compression;

public interface IZipArchiveHelper
{
    bool IsZipArchive(string potentialArchiveFilePath);
    List<ExtractedFile> ExtractFiles(string archiveFilePath);
    List<ExtractedFile> ExtractFiles(string archiveDirectory, string archiveName);
    List<ExtractedFile> ExtractFiles(byte[] archiveAsBytes);
}
