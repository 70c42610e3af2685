/*
 * Immutable result of a KMO info request that holds the content as plain text, as RTF content, as
 * a full RTF document and as that document's bytes. The byte array is the only value not declared
 * nullable.
 */
namespace Ixnoria.Common.Shared.DataContainers
{
    public class KmoInfoOutput
    {
        public KmoInfoOutput(string? plainContent, string? rtfContent, string? rtfDocument, byte[] rtfDocumentBytes)
        {
            _plainContent = plainContent;
            _rtfContent = rtfContent;
            _rtfDocument = rtfDocument;
            _rtfDocumentBytes = rtfDocumentBytes;
        }

        private readonly string? _plainContent;
        private readonly string? _rtfContent;
        private readonly string? _rtfDocument;
        /// <summary>
        /// The array reference is stored and returned as given, so changes the caller makes to it
        /// are visible through RtfDocumentBytes.
        /// </summary>
        private readonly byte[] _rtfDocumentBytes;

        public string? PlainContent => _plainContent;
        public string? RtfContent => _rtfContent;
        public string? RtfDocument => _rtfDocument;
        public byte[] RtfDocumentBytes => _rtfDocumentBytes;
    }
}
