/*
 * Holds the name and value of a session-verification header as two settable strings, both filled
 * by the single constructor.
 */
namespace Ixnoria.Zusilla.Http.Models.ResponseData
{
    class GetResponseData : IResponseData
    {
        public GetResponseData(string sessionVerifyHeaderName, string sessionVerifyHeaderValue)
        {
            SessionVerifyHeaderName = sessionVerifyHeaderName;
            SessionVerifyHeaderValue = sessionVerifyHeaderValue;
        }

        public string SessionVerifyHeaderName { get; set; }

        public string SessionVerifyHeaderValue { get; set; }
    }
}
