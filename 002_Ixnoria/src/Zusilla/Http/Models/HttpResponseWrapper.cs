/*
 * Holds a raw HTTP response (status code, body bytes and content headers) and parses the body into
 * an HTML document on demand by decoding it as UTF-8.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;
using HtmlAgilityPack;

namespace Ixnoria.Zusilla.Http.Models
{
    internal class HttpResponseWrapper
    {
        public HttpStatusCode StatusCode { get; }
        public byte[] Content { get; }
        public Dictionary<string, IEnumerable<string>> ContentHeaders { get; }
        /// <summary>
        /// Parsed anew on every read, so each access decodes and loads the whole body again; null
        /// only when Content is null.
        /// </summary>
        public HtmlDocument? HtmlDocument => this.ReadHtmlDocumentFromResponse(this.Content);

        public HttpResponseWrapper(HttpStatusCode statusCode, byte[] content,
            Dictionary<string, IEnumerable<string>> contentHeaders)
        {
            this.StatusCode = statusCode;
            this.Content = content;
            this.ContentHeaders = contentHeaders;
        }

        private HtmlDocument? ReadHtmlDocumentFromResponse(byte[] htmlContentRaw)
        {
            if (htmlContentRaw is null)
            {
                return null;
            }

            // UTF-8 is used whatever charset the content headers declare.
            var content = Encoding.UTF8.GetString(htmlContentRaw);
            var doc = new HtmlDocument();
            doc.LoadHtml(content);

            return doc;
        }
    }
}
