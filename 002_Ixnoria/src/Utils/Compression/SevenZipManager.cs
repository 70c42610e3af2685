/*
 * Wraps the SevenZipSharp compressor and extractor to pack byte arrays, named in-memory entries or
 * files on disk into 7z archives, and to unpack them back into bytes or into a directory. The
 * output goes to a file path or is returned as bytes. Each public method builds its compressor or
 * extractor and hands the library call to SetLibraryTryPerformOperation. That helper finds the
 * native 7z DLLs, points the library at the x64 one and runs the call, and on any failure switches
 * to the x86 one and runs it again. Multi-entry unpacking into memory goes through a temporary
 * directory that UnzipMultipleFilesInternal reads back.
 */
using SevenZip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
namespace Ixnoria.Utils.Compression
{
    public class SevenZipManager : ISevenZipManager
    {
        /// <summary>
        /// Shared instance behind Default; the class keeps no fields of its own, so every call
        /// builds fresh compressor or extractor objects.
        /// </summary>
        private static readonly ISevenZipManager defaultInstance = new SevenZipManager();
        #region Singleton

        public static ISevenZipManager Default
        {
            get => defaultInstance;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Packs one byte array as a single entry named compressedFileName into a new archive file,
        /// replacing any existing file at that path.
        /// </summary>
        public void ZipFile(byte[] fileContent, string compressedFileName, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            if (File.Exists(output7zFilePath))
                File.Delete(output7zFilePath);
            using (var fs = File.Create(output7zFilePath))
            {
                // EncryptHeaders is set on every compressor here, so when a password is given the
                // entry names are encrypted along with the data.
                var compressor = new SevenZipCompressor
                {
                    DefaultItemName = compressedFileName,
                    CompressionLevel = TranslateCompressionLevel(compressionLevel),
                    EncryptHeaders = true,
                };
                // A null password becomes an empty string here, while the in-memory overload below
                // passes the password through unchanged.
                SetLibraryTryPerformOperation(() => compressor.CompressStream(new MemoryStream(fileContent), fs, password ?? ""));
            }
        }
        /// <summary>
        /// Same as the file overload, but the archive is built in a MemoryStream and returned as
        /// bytes.
        /// </summary>
        public byte[] ZipFile(byte[] fileContent, string compressedFileName, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            using (var ms = new MemoryStream())
            {
                var compressor = new SevenZipCompressor
                {
                    DefaultItemName = compressedFileName,
                    CompressionLevel = TranslateCompressionLevel(compressionLevel),
                    EncryptHeaders = true,
                };
                SetLibraryTryPerformOperation(() => compressor.CompressStream(new MemoryStream(fileContent), ms, password));
                // ToArray runs after the compressor has finished and while the stream is still
                // open inside the using block.
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Each pair becomes a dictionary entry from file name to a MemoryStream over its content,
        /// so every name is a path inside the archive.
        /// </summary>
        public void ZipFiles(IEnumerable<Ixnoria.Utils.Compression.BytescontentFilenamePair> files, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            if (File.Exists(output7zFilePath))
                File.Delete(output7zFilePath);
            using (var fs = File.Create(output7zFilePath))
            {
                // ToDictionary throws ArgumentException if two pairs share a FileName, before the
                // compressor is created but after the output file has been created empty.
                var dict = files.ToDictionary(q => q.FileName, q => (Stream)new MemoryStream(q.Content));
                var compressor = new SevenZipCompressor
                {
                    CompressionLevel = TranslateCompressionLevel(compressionLevel),
                    EncryptHeaders = true,
                };
                SetLibraryTryPerformOperation(() => compressor.CompressStreamDictionary(dict, fs, password));
            }
        }
        /// <summary>
        /// Adapts (content, name) tuples into a BytescontentFilenameCollection and delegates to the
        /// pair-based overload above.
        /// </summary>
        public void ZipFiles(IEnumerable<(byte[], string)> files, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            BytescontentFilenameCollection q = new BytescontentFilenameCollection(files);
            ZipFiles(q, output7zFilePath, password, compressionLevel);
        }

        /// <summary>
        /// Compresses existing files from disk, by path, straight into output7zFilePath; the
        /// library opens the output itself, so no stream is created here.
        /// </summary>
        public void ZipFiles(IEnumerable<string> filePaths, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            if (File.Exists(output7zFilePath))
                File.Delete(output7zFilePath);
            var compressor = new SevenZipCompressor
            {
                CompressionLevel = TranslateCompressionLevel(compressionLevel),
                EncryptHeaders = true,
            };
            // A null, empty or whitespace password selects the unencrypted CompressFiles; any
            // other value selects CompressFilesEncrypted.
            SetLibraryTryPerformOperation(string.IsNullOrWhiteSpace(password) ? new Action(() => compressor.CompressFiles(output7zFilePath, filePaths.ToArray()))
                                                                              : () => compressor.CompressFilesEncrypted(output7zFilePath, password, filePaths.ToArray()));
        }
        /// <summary>
        /// In-memory counterpart of the file-writing pair overload, with the same duplicate-name
        /// rule from ToDictionary.
        /// </summary>
        public byte[] ZipFiles(IEnumerable<Ixnoria.Utils.Compression.BytescontentFilenamePair> files, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            using (var ms = new MemoryStream())
            {
                var dict = files.ToDictionary(q => q.FileName, q => (Stream)new MemoryStream(q.Content));
                var compressor = new SevenZipCompressor
                {
                    CompressionLevel = TranslateCompressionLevel(compressionLevel),
                    EncryptHeaders = true,
                };
                SetLibraryTryPerformOperation(() => compressor.CompressStreamDictionary(dict, ms, password));
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Tuple adapter that returns the archive bytes from the pair-based overload.
        /// </summary>
        public byte[] ZipFiles(IEnumerable<(byte[], string)> files, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            BytescontentFilenameCollection collection = new BytescontentFilenameCollection(files);
            return ZipFiles(collection, password, compressionLevel);
        }
        /// <summary>
        /// Reads the files from disk but writes the archive into a MemoryStream and returns its
        /// bytes.
        /// </summary>
        public byte[] ZipFiles(IEnumerable<string> filePaths, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast)
        {
            using (var ms = new MemoryStream())
            {
                var compressor = new SevenZipCompressor
                {
                    CompressionLevel = TranslateCompressionLevel(compressionLevel),
                    EncryptHeaders = true,
                };
                // Same password test as the file-path overload: a whitespace-only password gives
                // an unencrypted archive.
                SetLibraryTryPerformOperation(string.IsNullOrWhiteSpace(password) ? new Action(() => compressor.CompressFiles(ms, filePaths.ToArray()))
                                                                                  : () => compressor.CompressFilesEncrypted(ms, password, filePaths.ToArray()));
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Returns only the entry at index 0 of the archive; any further entries are ignored.
        /// </summary>
        public byte[] UnzipFile(string input7zFilePath, string password = "")
        {
            byte[] result = null;
            // result is captured by the closure and filled inside it, because the action cannot
            // return a value.
            SetLibraryTryPerformOperation(() =>
            {
                using (var ms = new MemoryStream())
                using (var extractor = new SevenZipExtractor(input7zFilePath, password))
                {
                    extractor.ExtractFile(0, ms);
                    result = ms.ToArray();
                }
            });
            return result;
        }
        /// <summary>
        /// Stream-based twin of the path overload; the extractor reads from the caller's stream at
        /// its current state.
        /// </summary>
        public byte[] UnzipFile(Stream input7zFile, string password = "")
        {
            byte[] result = null;
            SetLibraryTryPerformOperation(() =>
            {
                using (var ms = new MemoryStream())
                using (var extractor = new SevenZipExtractor(input7zFile, password))
                {
                    extractor.ExtractFile(0, ms);
                    result = ms.ToArray();
                }
            });
            return result;
        }
        /// <summary>
        /// Wraps the bytes in a MemoryStream and reuses the stream overload.
        /// </summary>
        public byte[] UnzipFile(byte[] input7zFile, string password = "")
        {
            var ms = new MemoryStream(input7zFile);
            return UnzipFile(ms, password);
        }

        /// <summary>
        /// Extracts all entries into memory as name/content pairs by passing keepInMemory true and
        /// no output path.
        /// </summary>
        public BytescontentFilenamePair[] UnzipFiles(string input7zFilePath, string password = "")
        {
            // A factory is passed instead of an extractor, so that each library attempt in
            // SetLibraryTryPerformOperation builds its own extractor.
            Func<SevenZipExtractor> extractorGetter = () => new SevenZipExtractor(input7zFilePath, password);
            return UnzipMultipleFilesInternal(extractorGetter, null, true);
        }
        public BytescontentFilenamePair[] UnzipFiles(Stream input7zFile, string password = "")
        {
            Func<SevenZipExtractor> extractorGetter = () => new SevenZipExtractor(input7zFile, password);
            return UnzipMultipleFilesInternal(extractorGetter, null, true);
        }
        public BytescontentFilenamePair[] UnzipFiles(byte[] input7zFile, string password = "")
        {
            var ms = new MemoryStream(input7zFile);
            return UnzipFiles(ms, password);
        }
        /// <summary>
        /// Extracts to disk and returns nothing; with no outputDirPath the entries land in the
        /// folder that holds the archive.
        /// </summary>
        public void UnzipFiles(string input7zFilePath, string outputDirPath = null, string password = "")
        {
            Func<SevenZipExtractor> extractorGetter = () => new SevenZipExtractor(input7zFilePath, password);
            // For example, "C:\data\a.7z" with a blank outputDirPath extracts into "C:\data".
            if (string.IsNullOrWhiteSpace(outputDirPath))
                outputDirPath = Path.GetDirectoryName(input7zFilePath);
            UnzipMultipleFilesInternal(extractorGetter, outputDirPath, false);
        }
        /// <summary>
        /// Unlike the path overload, a blank outputDirPath is not replaced here and goes straight
        /// to ExtractArchive.
        /// </summary>
        public void UnzipFiles(Stream input7zFile, string outputDirPath, string password = "")
        {
            Func<SevenZipExtractor> extractorGetter = () => new SevenZipExtractor(input7zFile, password);
            UnzipMultipleFilesInternal(extractorGetter, outputDirPath, false);
        }
        public void UnzipFiles(byte[] input7zFile, string outputDirPath, string password = "")
        {
            var ms = new MemoryStream(input7zFile);
            UnzipFiles(ms, outputDirPath, password);
        }

        /// <summary>
        /// Shared extraction path: with keepInMemory false it extracts into outputPath and returns
        /// null; with true it extracts into a temporary folder, reads the files back and returns
        /// them as pairs.
        /// </summary>
        private BytescontentFilenamePair[] UnzipMultipleFilesInternal(Func<SevenZipExtractor> extractorGetter, string outputPath, bool keepInMemory)
        {
            List<BytescontentFilenamePair> result = keepInMemory ? new List<BytescontentFilenamePair>() : null;
            SetLibraryTryPerformOperation(() =>
            {
                using (var extractor = extractorGetter())
                {
                    // In memory mode a new GUID-named folder under the system temp path keeps each
                    // call's output apart.
                    string tempDir = keepInMemory ? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())
                                                  : outputPath;
                    if (keepInMemory)
                        Directory.CreateDirectory(tempDir);
                    extractor.ExtractArchive(tempDir);
                    // GetFiles lists only files directly in the folder, so entries extracted into
                    // subfolders are not read back.
                    var fileInfos = new DirectoryInfo(tempDir).GetFiles();
                    // Disk mode stops here, leaving the extracted files in outputPath; result
                    // stays null.
                    if (!keepInMemory)
                        return;
                    foreach (var fileInfo in fileInfos)
                    {
                        var pair = new BytescontentFilenamePair
                        {
                            FileName = fileInfo.Name,
                            Content = File.ReadAllBytes(fileInfo.FullName)
                        };
                        result.Add(pair);
                    }
                    // The temporary folder and its contents are removed only after every file has
                    // been read into memory.
                    Directory.Delete(tempDir, true);
                }
            });
            // The null-conditional makes disk mode return null rather than an empty array.
            return result?.ToArray();
        }

        /// <summary>
        /// Looks for the library first in the IxnoriaDllPath folder, then in the application's
        /// parent folder. It throws if the file is in neither.
        /// </summary>
        private string GetBestPathForLibrary(string libVer)
        {
            // Candidate locations are checked in this order, and the first one that exists wins.
            var bestPath1 = Path.Combine(MyPath.Instance.IxnoriaDllPath, libVer);
            var bestPath2 = Path.Combine(MyPath.Instance.AppParentPathString, libVer);
            if (File.Exists(bestPath1))
                return bestPath1;
            else if (File.Exists(bestPath2))
                return bestPath2;
            // Thrown when the DLL is in neither folder; callers see it before any compression or
            // extraction is attempted.
            throw new Exception("Brak biblioteki 7zip");
        }
        /// <summary>
        /// Runs a library call, first with the x64 DLL and then, if that throws, with the x86 DLL;
        /// if both fail, it throws an AggregateException holding both exceptions.
        /// </summary>
        private void SetLibraryTryPerformOperation(Action action)
        {
            // Both paths are resolved up front, so a missing x86 DLL throws here even in a process
            // that only needs x64.
            string pathX64 = GetBestPathForLibrary("7z_x64.dll");
            string pathX86 = GetBestPathForLibrary("7z_x86.dll");
            Action set64, set86;
            // Whichever branch runs, the lambdas are the same and the calls below always try set64
            // before set86.
            if (Environment.Is64BitProcess)
            {
                set64 = () => SevenZipCompressor.SetLibraryPath(pathX64);
                set86 = () => SevenZipCompressor.SetLibraryPath(pathX86);
            }
            else
            {
                set86 = () => SevenZipCompressor.SetLibraryPath(pathX86);
                set64 = () => SevenZipCompressor.SetLibraryPath(pathX64);
            }
            try
            {
                // SetLibraryPath is a static call on SevenZipCompressor, so the chosen DLL applies
                // to every later library call, not just this one.
                set64();
                action();
                return;
            }
            catch (Exception ex)
            {
                // The whole action, with any streams it captured, is run a second time after
                // switching to the x86 library.
                try
                {
                    set86();
                    action();
                    return;
                }
                catch (Exception ey)
                {
                    // ex is the x64 failure and ey the x86 failure, kept in that order.
                    throw new AggregateException(new[] { ex, ey });
                }
            }
        }
        /// <summary>
        /// Maps the project's ECompressionLevel values one-to-one onto the library's
        /// CompressionLevel.
        /// </summary>
        private static CompressionLevel TranslateCompressionLevel(ECompressionLevel level)
        {
            switch (level)
            {
                case ECompressionLevel.None:
                    return CompressionLevel.None;
                case ECompressionLevel.Fast:
                    return CompressionLevel.Fast;
                case ECompressionLevel.Low:
                    return CompressionLevel.Low;
                case ECompressionLevel.Normal:
                    return CompressionLevel.Normal;
                case ECompressionLevel.High:
                    return CompressionLevel.High;
                case ECompressionLevel.Ultra:
                    return CompressionLevel.Ultra;
            }
            // Any value not listed in the switch, such as one cast from an out-of-range integer,
            // falls back to Normal.
            return CompressionLevel.Normal;
        }

        #endregion
    }
}
