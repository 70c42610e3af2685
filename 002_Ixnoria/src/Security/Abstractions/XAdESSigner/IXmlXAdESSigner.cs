/*
 * Returns an XAdES-signed XmlDocument using the certificate from an ICertificateManager;
 * saveSignedDataAsBase64 defaults to false.
 */
using Ixnoria.Security.Abstractions.Certificates;
using System.Xml;

namespace Ixnoria.Security.Abstractions.XAdESSigner
{
    public interface IXmlXAdESSigner
    {
        XmlDocument SignXmlDocument
        (
            XmlDocument documentToSign,
            ICertificateManager certificate,
            bool saveSignedDataAsBase64 = false
        );
    }
}
