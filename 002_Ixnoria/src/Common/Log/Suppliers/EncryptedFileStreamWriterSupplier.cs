/*
 * File writer supplier that encrypts through an RSA-secured AES writer: for each file stream the
 * base opens, the initializer builds a new RSASecuredAesStreamWriter from the RSA supplier and
 * hands the base its inner StreamWriter.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Encryption.Interfaces;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Log.Suppliers;
using Ixnoria.Common.Log.Writers;


namespace Ixnoria.Common.Log.Suppliers;

public class EncryptedFileStreamWriterSupplier : FileStreamWriterSupplierBase
{
    /// <summary>
    /// Keeps the wrapper for the most recent stream so Dispose can release it along with what the
    /// base disposes.
    /// </summary>
    private RSASecuredAesStreamWriter _securedAesStreamWriter;
    private readonly Func<FileStream, StreamWriter> _streamWriterInitializer;

    protected override Func<FileStream, StreamWriter> StreamWriterInitializer => _streamWriterInitializer;

    public EncryptedFileStreamWriterSupplier(
        IRSASupplier rsaSupplier,
        IFilePathSupplier fileNameSupplier,
        IFileStreamAttributesSupplier fileStreamAttributesSupplier,
        SplittingConfig splittingConfig) : base(fileNameSupplier, fileStreamAttributesSupplier, splittingConfig)
    {
        _streamWriterInitializer = fileStream =>
        {
            _securedAesStreamWriter = new RSASecuredAesStreamWriter(rsaSupplier, fileStream);
            return _securedAesStreamWriter.StreamWriter;
        };
    }

    public override void Dispose()
    {
        // The base disposes the inner writer and the file stream first; the wrapper is disposed
        // afterwards.
        base.Dispose();
        _securedAesStreamWriter?.Dispose();
    }
}
