/*
 * Builds an HttpRequestMessage for a request enum value from its ZusRequestMetadataAttribute. The
 * message gets the address, the method, a fixed user agent and Accept header, every stored custom
 * header, the current referer and, for POST only, form content. Creating a request also advances
 * the shared referer state, so the order in which requests are created decides each one's Referer
 * header.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Ixnoria.Zusilla.Http.Services
{
    internal class ZusRequestCreator : IZusRequestCreator
    {
        private readonly IZusRefererHandler _refererHandler;
        private readonly IZusHeaderHandler _zusHeaderHandler;
        public ZusRequestCreator(IZusRefererHandler refererHandler, IZusHeaderHandler zusHeaderHandler)
        {
            _refererHandler = refererHandler;
            _zusHeaderHandler = zusHeaderHandler;
        }

        public HttpRequestMessage CreateRequestMessage(EZusRequest request, IEnumerable<KeyValuePair<string, string>> content = null)
        {
            var zusRequestMetadata = request.GetAttributeOfType<ZusRequestMetadataAttribute>();
            var httpBuilder = new HttpRequestMessageBuilder(zusRequestMetadata.Address);
            httpBuilder.SetMethod(zusRequestMetadata.Type);
            httpBuilder.SetUserAgent("Ixnoria/Zaiks");
            httpBuilder.SetAccept("text/html,application/xhtml+xml,application/xml;q=0.9,image/avif,image/webp,image/apng,*/*;q=0.8,application/signed-exchange;v=b3;q=0.9");
            if (_zusHeaderHandler.CustomHeaders.Any())
            {
                foreach (var header in _zusHeaderHandler.CustomHeaders)
                {
                    httpBuilder.SetHeader(header.Key, header.Value);
                }
            }
            // The referer is read before UpdateReferer runs, so a request carries the previous
            // referer-capable address, not its own. For example, after request A that can become a
            // referer, request B gets A's address, and B's address only applies to requests
            // created after B.
            if (_refererHandler.IsRefererSet)
            {
                httpBuilder.SetReferer(_refererHandler.Referer);
            }
            _refererHandler.UpdateReferer(zusRequestMetadata);
            // Content passed for a non-POST request is ignored.
            if (zusRequestMetadata.Type == ERequestType.POST)
            {
                httpBuilder.SetContent(content);
            }            
            
            return httpBuilder.GetRequestMessage();
        }
    }
}
