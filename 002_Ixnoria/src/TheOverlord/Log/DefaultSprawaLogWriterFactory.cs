/*
 * Builds the log writer for one sprawa. The file goes under the main logs path in Sprawy, then a
 * Szyfrowane or Plain subfolder, and is named from the sygnatura and the sprawa ID. It is opened
 * for append or overwrite, written plain or encrypted with the certificate, and wrapped in a
 * thread-safe writer whose error handling uses a parser from the injected factory.
 */
using Ixnoria.Common.Log.Ixnoria;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Log.Suppliers;
using Ixnoria.Common.Log.Writers;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using System.IO;

namespace Ixnoria.TheOverlord.Log
{
    internal class DefaultSprawaLogWriterFactory : IDefaultSprawaLogWriterFactory, ISprawaLogWriterFactory
    {
        private readonly IExceptionParserFactory _exceptionParserFactory;

        public DefaultSprawaLogWriterFactory(IExceptionParserFactory exceptionParserFactory)
        {
            _exceptionParserFactory = exceptionParserFactory;
        }

        public global::Ixnoria.Common.Log.Interfaces.ILogWriter GetSprawaWriter(int idSprawy, SygnaturaSprawy sygnaturaSprawy, bool appendLogsForSprawy, bool encryptLog, IxnoriaLogCertificate certificate)
        {
            var mainLogsDir = Path.Combine(DefaultLogHandler.GetMainLogsPath(), "Sprawy", encryptLog ? "Szyfrowane" : "Plain");
            // Creates the target folder first, so the stream supplier can open a file inside it.
            if (!Directory.Exists(mainLogsDir))
            {
                Directory.CreateDirectory(mainLogsDir);
            }

            // Time-based splitting is switched off for sprawa logs.
            var splittingConfig = new SplittingConfig(SplittingConfig.ESplittingByTime.DoNotSplit, 100);

            var fileName = sygnaturaSprawy.ToFileNameString(global::Ixnoria.Common.Shared.Abstractions.Overlord.Common.ToFileNameStringModeEnum.YearThenNumber);
            // The extension separates the two variants of the same sprawa. For example, ID 42
            // gives "<fileName>_w42.cps" when encrypted and "<fileName>_w42.plain" otherwise.
            var fileNameWithSprawaId = $"{fileName}_w{idSprawy}{(encryptLog ? ".cps" : ".plain")}";

            // Despite its name, this is the full path of the log file, and it is handed to the
            // path supplier.
            var dirPath = Path.Combine(mainLogsDir, fileNameWithSprawaId);
            var filePath = new SimpleFilePathSupplier(dirPath);
            // Append keeps earlier entries for the same sprawa and ID, and override starts the
            // file anew.
            IFileStreamAttributesSupplier fileStreamAttributesSupplier = appendLogsForSprawy
                ? new AppendFileStreamAttributesSupplier()
                : new OverrideFileStreamAttributesSupplier();

            // Only the encrypted branch uses the certificate, so callers pass null when they ask
            // for the plain writer.
            IStreamWriterSupplier streamSupplier = encryptLog
                ? new CertificateEncryptedFileStreamWriterSupplier(certificate, filePath, fileStreamAttributesSupplier, splittingConfig)
                : new PlainFileStreamWriterSupplier(filePath, fileStreamAttributesSupplier, splittingConfig);

            var exceptionParser = _exceptionParserFactory.CreateExceptionParser();

            var fileWriter = new CriticalErrorWriter(exceptionParser);
            var logWriter = new ThreadSafeLogWriter(streamSupplier, fileWriter);

            return logWriter;
        }
    }
}
