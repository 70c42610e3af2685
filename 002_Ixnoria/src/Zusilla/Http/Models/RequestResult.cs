/*
 * Pairs an outcome code with optional response data typed as T.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models.ResponseData;

namespace Ixnoria.Zusilla.Http.Models
{
    internal class RequestResult<T> where T : IResponseData
    {
        public T? ResponseData { get; set; }
        public EResponseResult ResponseResult { get; set; }

        public RequestResult(IResponseData? responseData, EResponseResult responseResult)
        {
            // Null passes through the cast; data of a different response type makes it throw.
            this.ResponseData = (T?)responseData;
            this.ResponseResult = responseResult;
        }
    }
}
