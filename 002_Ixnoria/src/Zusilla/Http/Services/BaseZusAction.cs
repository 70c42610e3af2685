/*
 * Runs a request end to end: it builds the message from the request enum and optional form data,
 * sends it, asks the factory for that request's response handler, and stores the handler's verdict
 * in a process-wide LastResponse. The untyped overload can replace that verdict when a non-GET
 * request gets a body back. The generic overload returns the handler's ResponseData paired with
 * the result. HasRequestFailed lets subclasses test a generic result in one call.
 */
using Ixnoria.Common.Log;
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models;
using Ixnoria.Zusilla.Http.Models.FormData;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using Newtonsoft.Json;
using System.Text;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services
{
    internal abstract class BaseZusAction : ILoggable
    {
        /// <summary>
        /// LastResponse is static, so every action instance and thread shares one value. The lock
        /// guards each single read or write, so concurrent requests overwrite each other and the
        /// value reflects whichever finished last.
        /// </summary>
        private static readonly object _lastResponseLockObject = new object();
        private static EResponseResult _lastResponse;

        public static EResponseResult LastResponse
        {
            get
            {
                lock (_lastResponseLockObject)
                {
                    return _lastResponse;
                }
            }
            set
            {
                lock (_lastResponseLockObject)
                {
                    _lastResponse = value;
                }
            }
        }

        protected readonly IHttpClientWrapper _clientWrapper;
        private readonly IZusRequestCreator _requestCreator;
        private readonly IResponseHandlerFactory _responseHandlerFactory;

        public BaseZusAction(
            IHttpClientWrapper clientWrapper,
            IZusRequestCreator requestCreator,
            IResponseHandlerFactory responseHandlerFactory)
        {
            _clientWrapper = clientWrapper;
            _requestCreator = requestCreator;
            _responseHandlerFactory = responseHandlerFactory;
        }

        protected virtual async Task<EResponseResult> ProcessRequestAsync(
            EZusRequest request,
            IFormData formData = null)
        {
            this.Log($"{request} Started");
            // The metadata attribute may be absent; IsGetRequest then treats the request as
            // non-GET.
            var requestMetadata = EnumExt.GetAttributeOfType<ZusRequestMetadataAttribute>(request);
            var response = await _clientWrapper
                .SendRequestAsync(_requestCreator.CreateRequestMessage(request, formData?.GetFormData()));
            var responseHandler = _responseHandlerFactory.GetResponseHandler(request);
            var result = responseHandler.HandleResponse(response);
            // This stores the handler's verdict, not the possibly replaced result returned below.
            LastResponse = result;

            // The result stands as-is when the body is empty or the request is a GET. Otherwise,
            // for example when a POST returns any bytes, the body is logged as a warning and the
            // result becomes ErrorUnexpectedContentData, even if the handler returned Success.
            if (HasNoResponse(response) || IsGetRequest(requestMetadata))
            {
                this.Log($"{request} Result : {result}");
            }
            else
            {
                this.LogWarning(string.Concat("Response Content: ", Encoding.UTF8.GetString(response.Content)));
                result = EResponseResult.ErrorUnexpectedContentData;
            }

            return result;
        }

        private static bool HasNoResponse(HttpResponseWrapper response)
        {
            // Null and zero-length bodies both count as no response, which also keeps the UTF-8
            // decode in the else branch away from null.
            return response.Content is null || response.Content.Length == 0;
        }

        private static bool IsGetRequest(ZusRequestMetadataAttribute requestMetadata)
        {
            return requestMetadata is not null && requestMetadata.Type == ERequestType.GET;
        }

        protected virtual async Task<RequestResult<T>> ProcessRequestAsync<T>(
            EZusRequest request,
            IFormData formData = null)
            where T : IResponseData
        {
            this.Log($"{request} Started");
            var response = await _clientWrapper
                .SendRequestAsync(_requestCreator.CreateRequestMessage(request, formData?.GetFormData()));
            var responseHandler = _responseHandlerFactory.GetResponseHandler(request);
            var result = responseHandler.HandleResponse(response);
            LastResponse = result;
            this.Log($"{request} Result : {result}");
            // Serializing a null ResponseData logs the JSON literal null.
            this.Log($"{request} Response Data : {JsonConvert.SerializeObject(responseHandler.ResponseData)}");

            // Unlike the untyped overload, there is no check on the body for non-GET requests.
            // ResponseData may be null if the handler never set it.
            return new RequestResult<T>(responseHandler.ResponseData, result);
        }

        protected bool HasRequestFailed<T>(RequestResult<T> requestResult)
            where T : IResponseData
        {
            // A result fails when it is null, its code is not Success, or its data is null, so a
            // Success with no parsed data still counts as failed.
            if (requestResult is null || requestResult.ResponseResult != EResponseResult.Success || requestResult.ResponseData is null)
            {
                return true;
            }

            return false;
        }
    }
}
