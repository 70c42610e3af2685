/*
 * Writes log lines to a file that is moved to a new path when a time boundary or a size limit is
 * crossed. The constructor resolves the first path at once, but the file is opened only on the
 * first write, so a subclass's StreamWriterInitializer only has to be ready by then. Reload
 * disposes the old writer and stream, fetches a new path, creates its folder and stores a deferred
 * opener.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Ixnoria.Common.Log.Data;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Encryption.Interfaces;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Log.Suppliers;
using Ixnoria.Common.Log.Writers;


namespace Ixnoria.Common.Log.Suppliers;

public abstract class FileStreamWriterSupplierBase : IStreamWriterSupplier, IDisposable
{
    private readonly IFilePathSupplier _fileNameSupplier;
    private readonly IFileStreamAttributesSupplier _fileStreamAttributesSupplier;
    private readonly SplittingConfig _splittingConfig;
    /// <summary>
    /// Time of the last Reload; only one of its components is compared with the current time.
    /// </summary>
    private DateTime _lastIntialization;
    private Func<FileStream> _fileStreamGetter;
    private FileStream _fileStream;
    private StreamWriter _streamWriter;

    public string LastUsedPath { get; private set; }

    protected FileStreamWriterSupplierBase(IFilePathSupplier fileNameSupplier,
        IFileStreamAttributesSupplier fileStreamAttributesSupplier, SplittingConfig splittingConfig)
    {
        _fileNameSupplier = fileNameSupplier;
        _fileStreamAttributesSupplier = fileStreamAttributesSupplier;
        _splittingConfig = splittingConfig;
        Reload(DateTime.Now);
    }

    protected abstract Func<FileStream, StreamWriter> StreamWriterInitializer { get; }

    public void WriteMessage(string content)
    {
        DateTime now = DateTime.Now;

        // The reload check runs before the lazy open, so a write that crosses a boundary goes into
        // the new file.
        if (CheckIfReloadNecessery(now))
            Reload(now);

        if (_streamWriter is null)
            InitializeStreamWriter();

        _streamWriter.WriteLine(content);
        // Flushing every line keeps the length on disk current, which the size check reads through
        // FileInfo.
        _streamWriter.Flush();
    }

    public virtual void Dispose()
    {
        DisposeCurrentWriterAndStream();
    }

    private bool CheckIfReloadNecessery(DateTime date)
    {
        // Only one component is compared, not the whole time: in Minutes mode a write at 10:05
        // after one at 09:05 does not reload, while 10:06 does.
        switch (_splittingConfig.ModeByTime)
        {
            case SplittingConfig.ESplittingByTime.Minutes:
                if(_lastIntialization.Minute != date.Minute)
                    return true;
                break;
            case SplittingConfig.ESplittingByTime.Hours:
                if(_lastIntialization.Hour != date.Hour)
                    return true;
                break;
            case SplittingConfig.ESplittingByTime.Days:
                if (_lastIntialization.Day != date.Day)
                    return true;
                break;
        }

        if (_splittingConfig.MegabytesAmount > 0 && _fileStream is not null)
        {
            long fileLength = new FileInfo(_fileStream.Name).Length;
            // A MegabytesAmount of 5 gives 5 * 1024 * 1024 = 5,242,880 bytes; the check runs
            // before each write, so a file can pass the limit by one line.
            long assumedBytesFirstSizeLimt = _splittingConfig.MegabytesAmount * 1024 * 1024;

            if (fileLength >= assumedBytesFirstSizeLimt)
                return true;
        }

        return false;
    }

    private void Reload(DateTime date)
    {
        DisposeCurrentWriterAndStream();
        var path = _fileNameSupplier.GetFilePath();
        // The directory is empty when the path has no folder part, and then nothing is created.
        var directory = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(directory))
            Directory.CreateDirectory(directory);
        var attributes = _fileStreamAttributesSupplier.GetFileStreamAttributes();
        // The path and attributes are captured now, so the lazily opened file uses the path chosen
        // at this reload.
        _fileStreamGetter = () => File.Open(path, attributes.FileMode, attributes.FileAccess, attributes.FileShare);
        _lastIntialization = date;
        LastUsedPath = path;
    }

    private void InitializeStreamWriter()
    {
        _fileStream = _fileStreamGetter.Invoke();
        _streamWriter = StreamWriterInitializer.Invoke(_fileStream);
    }

    /// <summary>
    /// Nulling both fields makes the next WriteMessage reopen the file through _fileStreamGetter.
    /// </summary>
    private void DisposeCurrentWriterAndStream()
    {
        _streamWriter?.Dispose();
        _fileStream?.Dispose();
        _streamWriter = null;
        _fileStream = null;
    }
}
