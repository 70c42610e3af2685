/*
 * Wraps an HttpClient whose handler shares one CookieContainer, so cookies set by responses or
 * added by hand stay with the wrapper for its lifetime. The constructor picks the domain for
 * hand-added cookies and builds the client. SendRequestAsync sends a request, reads the body as
 * bytes and returns the status, body and content headers in an HttpResponseWrapper. Exceptions are
 * logged, not thrown: a failed send yields a BadRequest wrapper with null body and headers, and a
 * failed body read yields a null body with the real status.
 */
using Ixnoria.Common.Log;
using Ixnoria.Zusilla.Http.Models;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services
{
    internal class HttpClientWrapper : ILoggable, IHttpClientWrapper
    {
        private HttpClient _client;
        private CookieContainer _cookieContainer;
        private string _domainUrl;

        public HttpClientWrapper(string domainUrl = null)
        {
            // Cookies added through AddCookieToContainer take the portal host as their domain.
            _domainUrl = new Uri(Consts.ZusPortal.BaseAddress).Host;
            if (domainUrl != null)
            {
                _domainUrl = domainUrl;
            }
            CreateClient();
        }

        /// <summary>
        /// The constructor calls this with its defaults: gzip and deflate decompression, cookies on
        /// and redirects off, so 3xx responses reach the caller unfollowed.
        /// </summary>
        private void CreateClient(DecompressionMethods decompressionMethods =
            DecompressionMethods.Deflate | DecompressionMethods.GZip,
            bool useCookies = true, bool allowAutoRedirect = false)
        {
            var clientHandler = new HttpClientHandler
            {
                AutomaticDecompression = decompressionMethods,
                UseCookies = useCookies,
                AllowAutoRedirect = allowAutoRedirect,
                CookieContainer = GetCookieContainer()
            };
            _client = new HttpClient(clientHandler);
        }

        /// <summary>
        /// Creates the container lazily and then returns the same instance, which the handler also
        /// holds, so cookies added here are sent on later requests.
        /// </summary>
        internal CookieContainer GetCookieContainer()
        {
            if (_cookieContainer == null)
            {
                _cookieContainer = new CookieContainer();
            }
            return _cookieContainer;
        }

        public void AddCookieToContainer(string name, string value, string path)
        {
            var cookie = new Cookie(name, value, path, _domainUrl);
            GetCookieContainer().Add(cookie);
        }

        public async Task<HttpResponseWrapper> SendRequestAsync(HttpRequestMessage request)
        {
            try
            {
                using (var response = await _client.SendAsync(request))
                {
                    var content = await RetriveContent(response);
                    // These are only the content headers; response headers such as Set-Cookie are
                    // not copied into the wrapper.
                    var headers = response.Content.Headers.ToDictionary(h => h.Key, h => h.Value);
                    return new HttpResponseWrapper(response.StatusCode, content, headers);
                }
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
            // This line is reached only after an exception was logged.
            return new HttpResponseWrapper(System.Net.HttpStatusCode.BadRequest, null, null);
        }

        private async Task<byte[]> RetriveContent(HttpResponseMessage response)
        {
            byte[] body = null;

            try
            {
                using (var responseContent = response.Content)
                {
                    body = await responseContent.ReadAsByteArrayAsync();
                }
            }
            catch (Exception e)
            {
                this.LogError(e);
            }

            // Stays null if reading the body threw.
            return body;
        }
    }
}
