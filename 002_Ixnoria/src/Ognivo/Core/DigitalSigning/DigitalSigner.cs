using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Threading.Tasks;
using System.Xml;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Core.Certificates;

namespace Ixnoria.Ognivo.Core.DigitalSigning;

/// <summary>
/// Signs the letter with an enveloped XML signature (RSA-SHA256 over the whole document), the
/// signing certificate in its KeyInfo. The certificate's PIN is checked first.
/// </summary>
internal class DigitalSigner : IDigitalSigner
{
    /// <summary>
    /// Runs the PIN check and the signing off the caller's thread.
    /// </summary>
    public Task<(string SignedXmlDocument, string OriginalDocument)> SignXmlDocumentAsync(string xmlDocumentContent, ISigningCertificate certificate) =>
        Task.Run(() => SignXmlDocument(xmlDocumentContent, certificate));

    public (string SignedXmlDocument, string OriginalDocument) SignXmlDocument(string xmlDocumentContent, ISigningCertificate certificate)
    {
        if (certificate is null)
            throw EOgnivoError.Configuration_CertificateSigningNull.ToException();

        // The PIN is checked before any parsing. A failure without an error code is reported as
        // UnknownError.
        var (success, errorCode) = certificate.VerifyPin();
        if (!success)
            throw (errorCode ?? EOgnivoError.CertificateSigning_UnknownError).ToException();

        // Whitespace is kept so that the bytes sent are the ones that were digested.
        var document = new XmlDocument { PreserveWhitespace = true };
        document.LoadXml(xmlDocumentContent);

        var key = certificate.Certificate.GetRSAPrivateKey()
            ?? throw EOgnivoError.CertificateSigning_CertificateDosentHavePrivateKey.ToException();
        // GetRSAPrivateKey returns a key object the caller owns, so it is disposed once signing
        // ends.
        using (key)
        {
            var signedXml = new SignedXml(document) { SigningKey = key };
            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            // An empty URI references the whole document. The enveloped transform leaves out the
            // Signature element, which is appended inside that document.
            var reference = new Reference(string.Empty) { DigestMethod = SignedXml.XmlDsigSHA256Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate.Certificate));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();
            document.DocumentElement!.AppendChild(document.ImportNode(signedXml.GetXml(), true));
        }

        // The second item is the input text unchanged.
        return (document.OuterXml, xmlDocumentContent);
    }
}
