/*
 * File writer supplier that writes unencrypted text, wrapping each file stream the base opens in a
 * plain StreamWriter.
 */
using System;
using System.IO;
using System.Text;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Log.Suppliers;
using Ixnoria.Common.Log.Writers;


namespace Ixnoria.Common.Log.Suppliers;

public class PlainFileStreamWriterSupplier : FileStreamWriterSupplierBase
{
    private readonly Func<FileStream, StreamWriter> _streamWriterInitializer;

    protected override Func<FileStream, StreamWriter> StreamWriterInitializer => _streamWriterInitializer;

    public PlainFileStreamWriterSupplier(IFilePathSupplier fileNameSupplier,
        IFileStreamAttributesSupplier fileStreamAttributesSupplier, SplittingConfig splittingConfig,
        Encoding encoding = null) :
        base(fileNameSupplier, fileStreamAttributesSupplier, splittingConfig)
    {
        _streamWriterInitializer = fileStream =>
        {
            // Without an encoding the StreamWriter default applies, UTF-8 without a byte-order
            // mark; a given encoding may write its preamble at the start of each new file.
            return encoding == null ? new StreamWriter(fileStream) : new StreamWriter(fileStream, encoding);
        };
    }
}
