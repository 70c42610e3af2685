/*
 * Maps GetIndex to a handler that adds nothing to the GetResponseHandler behaviour.
 */
using Ixnoria.Zusilla.Http.Enums;
using AutoMapper;
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Models;

namespace Ixnoria.Zusilla.Http.Services.ResponseHandlers
{
    [RequestHandler(EZusRequest.GetIndex)]
    internal class GetIndexResponseHandler : GetResponseHandler
    {

    }
}
