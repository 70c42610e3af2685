using Ixnoria.Ognivo.Core.Certificates;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.DigitalSigning {
    /// <summary>
    /// Both versions return the signed document together with the original XML.
    /// </summary>
    public interface IDigitalSigner {
        /// <summary>
        /// Podpisuje wiadomość z węzłem zawartości.
        /// </summary>
        /// <returns>Krotka z wiadomością do wysłania + orginalnym XMLem wiadomości</returns>
        Task<(string SignedXmlDocument, string OriginalDocument)> SignXmlDocumentAsync(string xmlDocumentContent, ISigningCertificate certificate);
        /// <summary>
        /// Podpisuje wiadomość z węzłem zawartości
        /// </summary>
        /// <returns>Krotka z wiadomością do wysłania + orginalnym XMLem wiadomości</returns>
        (string SignedXmlDocument, string OriginalDocument) SignXmlDocument(string xmlDocumentContent, ISigningCertificate certificate);
    }
}
