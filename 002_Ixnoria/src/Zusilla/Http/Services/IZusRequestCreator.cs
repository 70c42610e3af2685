/*
 * Builds an HttpRequestMessage for an EZusRequest. The content is optional form data and defaults
 * to null.
 */
using Ixnoria.Zusilla.Http.Enums;
using System.Collections.Generic;
using System.Net.Http;

namespace Ixnoria.Zusilla.Http.Services
{
    internal interface IZusRequestCreator
    {
        HttpRequestMessage CreateRequestMessage(EZusRequest request, IEnumerable<KeyValuePair<string, string>> content = null);
    }
}
