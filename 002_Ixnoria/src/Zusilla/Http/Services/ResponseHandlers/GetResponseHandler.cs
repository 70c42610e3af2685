/*
 * Binds the four EZusRequest GET request kinds named in the RequestHandler attributes to handler
 * classes with empty bodies, so each of them handles its response with GetResponseHandler's
 * inherited behaviour unchanged.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models;

namespace Ixnoria.Zusilla.Http.Services.ResponseHandlers
{
    [RequestHandler(EZusRequest.GetObszarOgolny)]
    class GetObszarOgolnyResponseHandler : GetResponseHandler
    {
    }

    [RequestHandler(EZusRequest.GetObszarPlatnika)]
    class GetObszarPlatnikaResponseHandler : GetResponseHandler
    {
    }

    [RequestHandler(EZusRequest.GetObszarSwiadczeniobiorcy)]
    class GetObszarSwiadczeniobiorcyResponseHandler : GetResponseHandler
    {
    }

    [RequestHandler(EZusRequest.GetObszarUbezpieczonego)]
    class GetObszarUbezpieczonegoResponseHandler : GetResponseHandler
    {
    }
}
