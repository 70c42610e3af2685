/*
 * Reads ZIP archives into memory as lists of named byte arrays. The two path overloads validate
 * their arguments and throw on bad input, then hand off to the byte-array overload, which opens
 * the bytes as a ZipArchive and copies each entry into its own buffer. Failures inside that last
 * step are logged and turn into a null result rather than an exception, so callers must handle
 * both styles of failure. IsZipArchive decides by existence and extension only and never opens the
 * file.
 */
namespace Ixnoria.Utils.Compression
{
    using Common.Log;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;

    public class ZipArchiveHelper : IZipArchiveHelper, ILoggable
    {
        /// <summary>
        ///     Default instance of <see cref="IZipArchiveHelper" />.
        /// </summary>
        public static readonly IZipArchiveHelper Default = new ZipArchiveHelper();

        /// <inheritdoc />
        public virtual bool IsZipArchive(string potentialArchiveFilePath)
        {
            if (string.IsNullOrWhiteSpace(potentialArchiveFilePath))
            {
                return false;
            }

            if (!File.Exists(potentialArchiveFilePath))
            {
                return false;
            }

            // The lowercased extension only has to contain ".zip", so ".ZIP" passes; file contents
            // are not inspected.
            if (!Path.GetExtension(potentialArchiveFilePath).ToLower().
                                Contains(".zip"))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public virtual List<ExtractedFile> ExtractFiles(string archiveDirectory, string archiveName)
        {
            if (string.IsNullOrWhiteSpace(archiveDirectory))
            {
                throw new ArgumentNullException(nameof(archiveDirectory), "Must be not null or whitespace string.");
            }

            if (string.IsNullOrWhiteSpace(archiveName))
            {
                throw new ArgumentNullException(nameof(archiveName), "Must be not null or whitespace string.");
            }

            // Path.Combine joins the two parts, and a rooted archiveName replaces the directory
            // entirely.
            return ExtractFiles(Path.Combine(archiveDirectory, archiveName));
        }

        /// <inheritdoc />
        public virtual List<ExtractedFile> ExtractFiles(string archiveFilePath)
        {
            if (string.IsNullOrWhiteSpace(archiveFilePath))
            {
                throw new ArgumentNullException(nameof(archiveFilePath), "Must be not null or whitespace string.");
            }

            if (!File.Exists(archiveFilePath))
            {
                throw new FileNotFoundException("Archive doesn't exist", archiveFilePath);
            }

            // Read errors here are not caught and reach the caller as exceptions.
            var archive = File.ReadAllBytes(archiveFilePath);

            return ExtractFiles(archive);
        }

        /// <inheritdoc />
        public virtual List<ExtractedFile> ExtractFiles(byte[] archiveAsBytes)
        {
            var files = new List<ExtractedFile>();

            try
            {
                // A null array makes the MemoryStream constructor throw, which is caught below, so
                // null input returns null; bytes that aren't a valid ZIP fail the same way.
                using (var stream = new MemoryStream(archiveAsBytes))
                using (var archive = new ZipArchive(stream))
                {
                    foreach (var entry in archive.Entries)
                    {
                        using (var entryStream = new MemoryStream())
                        {
                            entry.Open().CopyTo(entryStream);

                            // FullName keeps the folder path inside the archive, for example
                            // "docs/a.txt", not just the file name.
                            var file = new ExtractedFile
                                       {
                                           FileName = entry.FullName,
                                           Contents = entryStream.ToArray()
                                       };

                            files.Add(file);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.LogError(e);
                return null;
            }

            return files;
        }
    }
}
