using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models;
using Ixnoria.Zusilla.Http.Models.ResponseData;

namespace Ixnoria.Zusilla.Http.Services
{
    /// <summary>
    /// Reads one portal response; the installer registers every implementation it finds.
    /// </summary>
    internal interface IResponseHandler
    {
        IResponseData ResponseData { get; }

        EResponseResult HandleResponse(HttpResponseWrapper response);
    }
}
