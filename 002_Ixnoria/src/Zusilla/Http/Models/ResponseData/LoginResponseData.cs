/*
 * Carries the outcome of a login request: a result code that defaults to success and an optional
 * error message that defaults to null.
 */
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Models.Http;

namespace Ixnoria.Zusilla.Http.Models.ResponseData;

[RequestHandler(EZusRequest.PostLogin)]
class LoginResponseData : IResponseData
{

    public LoginResponseData(ELoginResult result = ELoginResult.Success, string errorMessage = null)
    {
        Result = result;
        ErrorMessage = errorMessage;
    }

    public ELoginResult Result { get; set; }

    public string ErrorMessage { get; set; } = null;
}
