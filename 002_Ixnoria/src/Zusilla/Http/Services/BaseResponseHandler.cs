/*
 * Classifies an HTTP response into an EResponseResult through a fixed chain of overridable checks:
 * status code first, then whether content is present, then a content handler. Subclasses change
 * any step by overriding its virtual hook. The defaults accept only 200 OK and any non-null body.
 */
using Ixnoria.Common.Log;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using System.Net;

namespace Ixnoria.Zusilla.Http.Services
{
    internal abstract class BaseResponseHandler : ILoggable, IResponseHandler
    {
        /// <summary>
        /// Never assigned in this class, so it stays null unless a subclass sets it; callers must
        /// allow for null.
        /// </summary>
        public IResponseData ResponseData { get; internal set; }

        /// <summary>
        /// Order matters: a bad status returns before the content is examined, so an error page
        /// that has a body still yields ErrorUnexpectedStatusCode and never reaches
        /// HandleResponseData.
        /// </summary>
        public EResponseResult HandleResponse(HttpResponseWrapper response)
        {
            if (!IsStatusCodeValid(response.StatusCode))
            {
                return HandleUnexpectedStatusCode(response);
            }

            var data = response.Content;

            if (!IsContentValid(data))
            {
                return HandleEmptyResponse(response);
            }

            return HandleResponseData(response);
        }

        protected virtual bool IsStatusCodeValid(HttpStatusCode statusCode)
        {
            return statusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// A zero-length array passes this check; only null counts as missing content.
        /// </summary>
        protected virtual bool IsContentValid(byte[] content)
        {
            if (content is null)
            {
                return false;
            }

            return true;
        }

        protected virtual EResponseResult HandleUnexpectedStatusCode(HttpResponseWrapper response)
        {
            return EResponseResult.ErrorUnexpectedStatusCode;
        }

        protected virtual EResponseResult HandleEmptyResponse(HttpResponseWrapper response)
        {
            return EResponseResult.ErrorEmptyResponse;
        }

        protected virtual EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            return EResponseResult.Success;
        }
    }
}
