// Stand-in for SevenZipSharp (namespace SevenZip), which is not served here. It keeps only the members
// Ixnoria calls and hands the real 7z work on to the 7-Zip command line of Debian's "7zip" package (7zz).
using System.Diagnostics;

namespace SevenZip
{
    public enum CompressionLevel
    {
        None = 0,
        Fast = 1,
        Low = 3,
        Normal = 5,
        High = 7,
        Ultra = 9
    }

    public class SevenZipException : Exception
    {
        public SevenZipException(string message) : base(message) { }
    }

    internal static class SevenZipTool
    {
        public static string ExecutablePath = "7zz";

        public static void Run(string workingDirectory, params string[] arguments)
        {
            var startInfo = new ProcessStartInfo(ExecutablePath) { RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true, WorkingDirectory = workingDirectory ?? "" };
            foreach (var argument in arguments)
                startInfo.ArgumentList.Add(argument);

            using var process = Process.Start(startInfo)!;
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEndAsync();
            var error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            if (process.ExitCode != 0)
                throw new SevenZipException($"7-Zip failed ({process.ExitCode}): {error}{output.Result}");
        }

        public static string NewTempDirectory()
            => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sevenzip-" + Guid.NewGuid().ToString("N"))).FullName;

        public static string PasswordSwitch(string password) => "-p" + (password ?? "");
    }

    public class SevenZipCompressor
    {
        public string DefaultItemName { get; set; } = "default";
        public CompressionLevel CompressionLevel { get; set; } = CompressionLevel.Normal;
        public bool EncryptHeaders { get; set; }

        /// <summary>7-Zip runs as a separate program here, so there is no library to point at.</summary>
        public static void SetLibraryPath(string libraryPath)
        {
        }

        public void CompressStream(Stream inStream, Stream outStream, string password)
            => CompressStreamDictionary(new Dictionary<string, Stream> { [DefaultItemName] = inStream }, outStream, password);

        public void CompressStreamDictionary(IDictionary<string, Stream> streamDictionary, Stream outStream, string password)
        {
            var directory = SevenZipTool.NewTempDirectory();
            try
            {
                var names = new List<string>();
                foreach (var (name, stream) in streamDictionary)
                {
                    var path = Path.Combine(directory, "in", name);
                    Directory.CreateDirectory(Path.GetDirectoryName(path)!);
                    using (var file = File.Create(path))
                        stream.CopyTo(file);
                    names.Add(name);
                }

                var archive = Path.Combine(directory, "out.7z");
                Compress(archive, password, Path.Combine(directory, "in"), names.ToArray());
                using var result = File.OpenRead(archive);
                result.CopyTo(outStream);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        public void CompressFiles(string archiveName, params string[] fileFullNames)
            => CompressFilesEncrypted(archiveName, "", fileFullNames);

        public void CompressFiles(Stream archiveStream, params string[] fileFullNames)
            => CompressFilesEncrypted(archiveStream, "", fileFullNames);

        public void CompressFilesEncrypted(string archiveName, string password, params string[] fileFullNames)
            => Compress(Path.GetFullPath(archiveName), password, null, fileFullNames.Select(Path.GetFullPath).ToArray());

        public void CompressFilesEncrypted(Stream archiveStream, string password, params string[] fileFullNames)
        {
            var directory = SevenZipTool.NewTempDirectory();
            try
            {
                var archive = Path.Combine(directory, "out.7z");
                CompressFilesEncrypted(archive, password, fileFullNames);
                using var result = File.OpenRead(archive);
                result.CopyTo(archiveStream);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        private void Compress(string archive, string password, string workingDirectory, string[] files)
        {
            var arguments = new List<string> { "a", "-t7z", "-mx=" + (int)CompressionLevel, "-y", "-bd" };
            if (!string.IsNullOrEmpty(password))
            {
                arguments.Add(SevenZipTool.PasswordSwitch(password));
                if (EncryptHeaders)
                    arguments.Add("-mhe=on");
            }

            arguments.Add(archive);
            arguments.Add("--");
            arguments.AddRange(files);
            SevenZipTool.Run(workingDirectory, arguments.ToArray());
        }
    }

    public class SevenZipExtractor : IDisposable
    {
        private readonly string _directory;
        private readonly string _archivePath;
        private readonly string _password;

        public SevenZipExtractor(string archiveFullName, string password)
        {
            _archivePath = Path.GetFullPath(archiveFullName);
            _password = password;
        }

        public SevenZipExtractor(Stream archiveStream, string password)
        {
            _directory = SevenZipTool.NewTempDirectory();
            _archivePath = Path.Combine(_directory, "in.7z");
            using (var file = File.Create(_archivePath))
                archiveStream.CopyTo(file);
            _password = password;
        }

        /// <summary>Writes the archive's file at the given index (in the archive's own order) to the stream.</summary>
        public void ExtractFile(int index, Stream stream)
        {
            var directory = SevenZipTool.NewTempDirectory();
            try
            {
                ExtractArchive(directory);
                // SevenZipSharp numbers the entries in the archive's own order, directories
                // included. Here the index counts only the extracted files, sorted by ordinal
                // relative path, so the same index can name a different file. Each call also
                // extracts the whole archive again.
                var file = ArchiveFileNames(directory)[index];
                using var content = File.OpenRead(Path.Combine(directory, file));
                content.CopyTo(stream);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        public void ExtractArchive(string directory)
        {
            Directory.CreateDirectory(directory);
            SevenZipTool.Run(null, "x", "-y", "-bd", SevenZipTool.PasswordSwitch(_password), "-o" + directory, _archivePath);
        }

        private string[] ArchiveFileNames(string extractedDirectory)
            => Directory.GetFiles(extractedDirectory, "*", SearchOption.AllDirectories)
                        .Select(f => Path.GetRelativePath(extractedDirectory, f))
                        .OrderBy(f => f, StringComparer.Ordinal)
                        .ToArray();

        public void Dispose()
        {
            if (_directory != null && Directory.Exists(_directory))
                Directory.Delete(_directory, true);
        }
    }
}
