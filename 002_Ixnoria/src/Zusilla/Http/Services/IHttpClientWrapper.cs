/*
 * Sends one HttpRequestMessage and returns an HttpResponseWrapper. Cookies are added to its
 * container by name, value and path.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services
{
    internal interface IHttpClientWrapper
    {
        Task<Models.HttpResponseWrapper> SendRequestAsync(HttpRequestMessage request);
        void AddCookieToContainer(string name, string value, string path);
    }
}
