/*
 * File writer supplier whose writers encrypt with a certificate: the base class opens each file
 * stream and calls the initializer, which wraps that stream in a new
 * CertificateSecuredAesStreamWriter and returns it as the writer the base uses.
 */
namespace Ixnoria.Common.Log.Suppliers;

using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using global::Ixnoria.Common.Log.Data;
using global::Ixnoria.Common.Log.Encryption;
using global::Ixnoria.Common.Log.Interfaces;
using global::Ixnoria.Common.Log.Suppliers;
using global::Ixnoria.Common.Log.Writers;


public class CertificateEncryptedFileStreamWriterSupplier : FileStreamWriterSupplierBase
{
    /// <summary>
    /// Refers to the writer made for the latest file stream; it is replaced on every initialization
    /// and is the same object the base class disposes.
    /// </summary>
    private CertificateSecuredAesStreamWriter _streamWriter;
    private readonly Func<FileStream, StreamWriter> _streamWriterInitializer;

    protected override Func<FileStream, StreamWriter> StreamWriterInitializer => _streamWriterInitializer;

    public CertificateEncryptedFileStreamWriterSupplier(
        IxnoriaLogCertificate certificate, 
        IFilePathSupplier fileNameSupplier,
        IFileStreamAttributesSupplier fileStreamAttributeSupplier,
        SplittingConfig splittingConfig): base(fileNameSupplier, fileStreamAttributeSupplier, splittingConfig)
    {
        // The lambda captures the certificate, so each reload after a split builds a fresh writer
        // on the new stream with the same certificate.
        _streamWriterInitializer = fileStream =>
        {
            _streamWriter = new CertificateSecuredAesStreamWriter(certificate, fileStream);
            return _streamWriter;
        };
    }
}
