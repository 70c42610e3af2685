using System;
using System.Collections.Generic;
using System.Net.Http;
using Ixnoria.Zusilla.Http.Consts;
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Http.Helpers
{
    /// <summary>
    /// Builds one portal request step by step; the address is moved onto ZusPortal.BaseAddress.
    /// </summary>
    internal class HttpRequestMessageBuilder
    {
        private readonly HttpRequestMessage _message;

        public HttpRequestMessageBuilder(string address)
        {
            _message = new HttpRequestMessage(HttpMethod.Get, ToPortalAddress(address));
        }

        internal static string ToPortalAddress(string address) =>
            address != null && address.StartsWith(ZusPortal.PublicAddress, StringComparison.OrdinalIgnoreCase)
                ? ZusPortal.BaseAddress.TrimEnd('/') + address.Substring(ZusPortal.PublicAddress.Length)
                : address;

        public void SetMethod(ERequestType type)
        {
            _message.Method = new HttpMethod(type.ToString());
        }

        public void SetUserAgent(string userAgent)
        {
            _message.Headers.TryAddWithoutValidation("User-Agent", userAgent);
        }

        public void SetAccept(string accept)
        {
            _message.Headers.TryAddWithoutValidation("Accept", accept);
        }

        /// <summary>
        /// A name that is no valid header name is left out.
        /// </summary>
        public void SetHeader(string name, string value)
        {
            _message.Headers.TryAddWithoutValidation(name, value);
        }

        public void SetReferer(string referer)
        {
            _message.Headers.Referrer = new Uri(ToPortalAddress(referer));
        }

        /// <summary>
        /// The fields are sent form-encoded; no fields send an empty form.
        /// </summary>
        public void SetContent(IEnumerable<KeyValuePair<string, string>> content)
        {
            _message.Content = new FormUrlEncodedContent(content ?? new KeyValuePair<string, string>[0]);
        }

        public HttpRequestMessage GetRequestMessage() => _message;
    }
}
