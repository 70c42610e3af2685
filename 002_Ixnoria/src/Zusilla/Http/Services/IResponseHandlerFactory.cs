/*
 * Returns, for each EZusRequest, the BaseResponseHandler that interprets its response.
 */
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Http.Services
{
    internal interface IResponseHandlerFactory
    {
        BaseResponseHandler GetResponseHandler(EZusRequest request);
    }
}
